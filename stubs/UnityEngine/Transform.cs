// Stand-in for the Unity engine: Transform (local/world position, rotation, scale, parent, Find).
using System.Collections.Generic;

namespace UnityEngine
{
	public enum Space
	{
		World = 0,
		Self = 1
	}

	public class Transform : Component
	{
		internal Vector3 localPos = Vector3.zero;
		internal Quaternion localRot = Quaternion.identity;
		internal Vector3 localScl = Vector3.one;
		internal Transform parentT;
		internal readonly List<Transform> children = new List<Transform>();

		internal Matrix4x4 localToWorld
		{
			get
			{
				Matrix4x4 local = Matrix4x4.TRS(localPos, localRot, localScl);
				return parentT is null ? local : Matrix4x4.Mul(parentT.localToWorld, local);
			}
		}

		public Vector3 position
		{
			get { return parentT is null ? localPos : parentT.localToWorld.MultiplyPoint(localPos); }
			set { localPos = parentT is null ? value : parentT.localToWorld.inverse.MultiplyPoint(value); }
		}

		public Vector3 localPosition
		{
			get { return localPos; }
			set { localPos = value; }
		}

		public Vector3 localScale
		{
			get { return localScl; }
			set { localScl = value; }
		}

		/// <summary>
		/// Internal in this stub, unlike Unity, where Transform.rotation is public.
		/// </summary>
		internal Quaternion rotation
		{
			get { return parentT is null ? localRot : Quaternion.Mul(parentT.rotation, localRot); }
			set { localRot = parentT is null ? value : Quaternion.Mul(Quaternion.Inverse(parentT.rotation), value); }
		}

		/// <summary>
		/// Internal in this stub, unlike Unity, where lossyScale is public and read-only.
		/// </summary>
		internal Vector3 lossyScale
		{
			get { return parentT is null ? localScl : Vector3.Scale(parentT.lossyScale, localScl); }
		}

		public Vector3 localEulerAngles
		{
			get { return localRot.eulerAngles; }
			set { localRot = Quaternion.Euler(value); }
		}

		public Vector3 eulerAngles
		{
			get { return rotation.eulerAngles; }
			set { rotation = Quaternion.Euler(value); }
		}

		public Vector3 forward
		{
			get { return rotation * Vector3.forwardAxis; }
			set { rotation = Quaternion.LookRotation(value, Vector3.up); }
		}

		// Setting keeps the world position, rotation and scale, as Unity does; null detaches.
		public Transform parent
		{
			get { return parentT; }
			set
			{
				if (ReferenceEquals(value, parentT))
					return;
				for (Transform p = value; !(p is null); p = p.parentT)
					if (ReferenceEquals(p, this))
						return;
				Vector3 pos = position;
				Quaternion rot = rotation;
				Vector3 scl = lossyScale;
				SetParentRaw(value);
				position = pos;
				rotation = rot;
				if (!(value is null)) {
					Vector3 ps = value.lossyScale;
					scl = new Vector3(ps.x != 0 ? scl.x / ps.x : scl.x, ps.y != 0 ? scl.y / ps.y : scl.y, ps.z != 0 ? scl.z / ps.z : scl.z);
				}
				localScl = scl;
			}
		}

		internal void SetParentRaw(Transform p)
		{
			if (!(parentT is null))
				parentT.children.Remove(this);
			parentT = p;
			if (!(p is null))
				p.children.Add(this);
		}

		// Direct child by name. A placeholder object makes a blank child of that name on first ask.
		public Transform Find(string name)
		{
			// Only exact names of direct children match, unlike Unity's Find, which also follows a
			// path of names separated by slashes.
			foreach (Transform child in children)
				if (!child.go.destroyed && child.go.name == name)
					return child;
			if (!go.placeholder)
				return null;
			GameObject g = new GameObject(name, go.inScene);
			g.placeholder = true;
			g.isActive = go.isActive;
			g.transform.SetParentRaw(this);
			return g.transform;
		}

		public void Rotate(Vector3 eulerAngles, Space relativeTo)
		{
			Quaternion q = Quaternion.Euler(eulerAngles);
			if (relativeTo == Space.World)
				rotation = Quaternion.Mul(q, rotation);
			else
				localRot = Quaternion.Mul(localRot, q);
		}
	}
}
