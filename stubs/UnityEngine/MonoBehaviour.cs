// Stand-in for the Unity engine: MonoBehaviour (coroutines, Invoke), Coroutine, WaitForSeconds, RequireComponent.
using System;
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awakened;
		internal bool started;

		public MonoBehaviour()
		{
		}

		internal void ResetEngineState()
		{
			awakened = false;
			started = false;
		}

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public Coroutine StartCoroutine_Auto(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public void InvokeRepeating(string methodName, float time, float repeatRate)
		{
			Engine.AddInvoke(this, methodName, time, repeatRate);
		}

		public void CancelInvoke(string methodName)
		{
			Engine.invokes.RemoveAll(i => ReferenceEquals(i.owner, this) && i.method == methodName);
		}
	}

	// A running coroutine; yielding one waits until it finishes.
	public sealed class Coroutine
	{
		internal MonoBehaviour owner;
		internal IEnumerator routine;
		internal bool done;
		internal int resumeFrame;
		internal double resumeTime = double.NegativeInfinity;
		internal Coroutine waitingOn;

		internal Coroutine()
		{
		}
	}

	public sealed class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
	public sealed class RequireComponent : Attribute
	{
		internal Type type;

		/// <summary>
		/// Takes a single type only, unlike Unity's RequireComponent, which also has constructors
		/// taking two or three types.
		/// </summary>
		public RequireComponent(Type requiredComponent)
		{
			type = requiredComponent;
		}
	}
}
