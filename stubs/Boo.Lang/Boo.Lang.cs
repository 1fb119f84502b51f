// Stand-in for the Boo runtime (Boo.Lang.dll) that Unity 3.x shipped for UnityScript: the base
// classes of the compiled generator state machines, and the dynamic string concatenation helper.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Boo.Lang
{
	// A UnityScript coroutine compiled by Boo: an enumerable whose enumerator is the state machine.
	public abstract class GenericGenerator<T> : IEnumerable<T>
	{
		// Virtual rather than abstract, so that a generator whose other half is missing still compiles.
		public virtual IEnumerator<T> GetEnumerator()
		{
			throw new NotImplementedException(GetType().Name + " has no enumerator");
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}
	}

	// The state machine: _state 0 is the start, 1 the end, 2 and up the points to resume at.
	public abstract class GenericGeneratorEnumerator<T> : IEnumerator<T>
	{
		protected int _state;
		protected T _current;

		public T Current
		{
			get { return _current; }
		}

		object IEnumerator.Current
		{
			get { return _current; }
		}

		public virtual bool MoveNext()
		{
			throw new NotImplementedException(GetType().Name + " has no body");
		}

		public void Reset()
		{
			throw new NotSupportedException();
		}

		public void Dispose()
		{
		}

		protected bool Yield(int state, T value)
		{
			_state = state;
			_current = value;
			return true;
		}

		protected bool YieldDefault(int state)
		{
			_state = state;
			_current = default(T);
			return true;
		}
	}
}

namespace Boo.Lang.Runtime
{
	public static class RuntimeServices
	{
		// Boo's "+" on operands of unknown type: here always string concatenation.
		public static string op_Addition(object lhs, object rhs)
		{
			return string.Concat(lhs, rhs);
		}
	}
}

// UnityScript's namespaces, imported by the scripts; no type of theirs is used.
namespace UnityScript
{
	internal static class Marker
	{
	}
}

namespace UnityScript.Lang
{
	internal static class Marker
	{
	}
}
