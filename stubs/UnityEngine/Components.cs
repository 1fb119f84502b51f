// Stand-in for the Unity engine: built-in components (audio, animation, GUI text, renderers, light, camera,
// legacy particles, collider, rigidbody). They keep their state so it can be read back; nothing is rendered or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum PlayMode
	{
		StopSameLayer = 0,
		StopAll = 4
	}

	public enum TextAnchor
	{
		UpperLeft, UpperCenter, UpperRight,
		MiddleLeft, MiddleCenter, MiddleRight,
		LowerLeft, LowerCenter, LowerRight
	}

	public enum TextAlignment
	{
		Left, Center, Right
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1;
		public float pitch { get; set; } = 1;
		public bool mute { get; set; }
		public bool isPlaying { get; private set; }

		// The last clip given to PlayOneShot, and how many were played.
		public AudioClip lastOneShot;
		public int oneShotCount;

		public void Play() { isPlaying = true; }
		public void Stop() { isPlaying = false; }

		public void PlayOneShot(AudioClip clip)
		{
			lastOneShot = clip;
			oneShotCount++;
		}
	}

	public class Animation : Behaviour
	{
		Dictionary<string, AnimationClip> clips = new Dictionary<string, AnimationClip>();
		Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		// Name of the clip last played or cross-faded to; null when stopped.
		public string currentClip;

		public bool isPlaying { get { return currentClip != null; } }

		public void AddClip(AnimationClip clip, string newName)
		{
			clips[newName] = clip;
		}

		public void RemoveClip(string clipName)
		{
			clips.Remove(clipName);
			states.Remove(clipName);
			if (currentClip == clipName)
				currentClip = null;
		}

		public bool Play(string animation, PlayMode mode)
		{
			currentClip = animation;
			return true;
		}

		public void CrossFade(string animation, float fadeLength)
		{
			currentClip = animation;
		}

		public void CrossFade(string animation, float fadeLength, PlayMode mode)
		{
			currentClip = animation;
		}

		public void Stop()
		{
			currentClip = null;
		}

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s)) {
					s = new AnimationState();
					s.name = name;
					states[name] = s;
				}
				return s;
			}
		}

		internal override void AfterClone()
		{
			clips = new Dictionary<string, AnimationClip>(clips);
			var copied = new Dictionary<string, AnimationState>();
			foreach (var kv in states)
				copied[kv.Key] = kv.Value.Copy();
			states = copied;
		}
	}

	public class AnimationState
	{
		internal string name;
		internal List<Transform> mixingTransforms = new List<Transform>();

		public int layer { get; set; }
		public float speed { get; set; } = 1;
		public float time { get; set; }

		public void AddMixingTransform(Transform mix)
		{
			mixingTransforms.Add(mix);
		}

		internal AnimationState Copy()
		{
			AnimationState s = (AnimationState)MemberwiseClone();
			s.mixingTransforms = new List<Transform>(mixingTransforms);
			return s;
		}
	}

	public class GUIElement : Behaviour
	{
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; } = "";
		public Vector2 pixelOffset { get; set; }
		public Font font { get; set; }
		public float lineSpacing { get; set; } = 1;
		public TextAnchor anchor { get; set; }
		public TextAlignment alignment { get; set; }
	}

	public class Renderer : Component
	{
		Material mat;

		public bool enabled { get; set; } = true;

		// Made on first ask; each renderer has its own.
		public Material material
		{
			get
			{
				if (mat is null)
					mat = new Material(name);
				return mat;
			}
		}

		internal override void AfterClone()
		{
			if (!(mat is null)) {
				Material copy = new Material(mat.name);
				copy.color = mat.color;
				mat = copy;
			}
		}
	}

	public class TrailRenderer : Renderer
	{
		public float time { get; set; } = 5;
	}

	public class LineRenderer : Renderer
	{
		List<Vector3> positions = new List<Vector3>();

		public void SetPosition(int index, Vector3 position)
		{
			while (positions.Count <= index)
				positions.Add(Vector3.zero);
			positions[index] = position;
		}

		internal override void AfterClone()
		{
			base.AfterClone();
			positions = new List<Vector3>(positions);
		}
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; } = 1;
		public Color color { get; set; } = Color.white;
	}

	public class Camera : Behaviour
	{
		bool customProjection;
		Matrix4x4 projection;

		public Color backgroundColor { get; set; } = new Color(0.19f, 0.3f, 0.47f, 0);
		public float fieldOfView { get; set; } = 60;

		// Perspective from fieldOfView, the screen's aspect, near 0.3 and far 1000, until set.
		public Matrix4x4 projectionMatrix
		{
			get
			{
				if (customProjection)
					return projection;
				return Matrix4x4.Perspective(fieldOfView, (float)Screen.width / Screen.height, 0.3f, 1000f);
			}
			set
			{
				customProjection = true;
				projection = value;
			}
		}

		// World to camera space; the camera looks down -z in camera space.
		public Matrix4x4 worldToCameraMatrix
		{
			get
			{
				Matrix4x4 m = Matrix4x4.TRS(transform.position, transform.rotation, Vector3.one).inverse;
				for (int col = 0; col < 4; col++)
					m.Set(2, col, -m.Get(2, col));
				return m;
			}
		}
	}

	public struct Particle
	{
		public Vector3 position;
		public Color color;
	}

	public class ParticleEmitter : Component
	{
		List<Particle> live = new List<Particle>();

		public float minSize { get; set; } = 0.1f;
		public float maxSize { get; set; } = 0.1f;
		public Vector3 worldVelocity { get; set; }
		public Vector3 rndVelocity { get; set; }

		// A copy of the live particles; assigning replaces them.
		public Particle[] particles
		{
			get { return live.ToArray(); }
			set { live = new List<Particle>(value ?? new Particle[0]); }
		}

		// Adds count particles at the emitter's position.
		public void Emit(int count)
		{
			for (int i = 0; i < count; i++) {
				Particle p = new Particle();
				p.position = transform.position;
				p.color = Color.white;
				live.Add(p);
			}
		}

		internal override void AfterClone()
		{
			live = new List<Particle>(live);
		}
	}

	public class Collider : Component
	{
		// A unit box around the object's position, scaled with it.
		public Bounds bounds
		{
			get
			{
				Vector3 s = transform.lossyScale;
				return new Bounds(transform.position, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
			}
		}
	}

	public class Rigidbody : Component
	{
		static readonly Vector3 gravity = new Vector3(0, -9.81f, 0);
		Vector3 force;

		public Vector3 velocity { get; set; }
		public bool isKinematic { get; set; }
		public bool useGravity { get; set; } = true;
		public float mass { get; set; } = 1;

		// Force mode: the force acts over the next fixed step.
		public void AddForce(Vector3 f)
		{
			force = force + f;
		}

		public void AddForce(float x, float y, float z)
		{
			AddForce(new Vector3(x, y, z));
		}

		internal void FixedStep(float dt)
		{
			if (isKinematic) {
				force = Vector3.zero;
				return;
			}
			Vector3 v = velocity + force * (dt / (mass > 0 ? mass : 1));
			if (useGravity)
				v = v + gravity * dt;
			force = Vector3.zero;
			velocity = v;
			Vector3 from = transform.position;
			transform.position = from + v * dt;
			// A body under gravity comes to rest on the ground (y 0), as on the court's collider.
			if (useGravity && transform.position.y < 0) {
				transform.position = new Vector3(transform.position.x, 0, transform.position.z);
				velocity = Vector3.zero;
			}
			Push(from);
		}

		// The contact the engine would raise, without colliders: a body that comes within reach
		// (about a bowling pin's height) of another in this step passes it its momentum along the
		// ground, onward, and as much upward.
		void Push(Vector3 from)
		{
			Vector3 onward = new Vector3(velocity.x, 0, velocity.z) * mass;
			foreach (GameObject g in Engine.objects) {
				Rigidbody other = g.destroyed || !g.isActive ? null : g.Find(typeof(Rigidbody)) as Rigidbody;
				if (other is null || other == this || other.isKinematic || Vector3.Distance(from, other.transform.position) <= Reach
					|| Vector3.Distance(transform.position, other.transform.position) > Reach)
					continue;
				other.velocity = other.velocity + (onward + new Vector3(0, onward.magnitude, 0)) / other.mass;
			}
		}

		const float Reach = 1;
	}
}
