// Stand-in for the Unity engine: GameObject (components, tags, active flag, 3.x shortcut properties, cloning).
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		// A placeholder stands for scene content that is not modelled: Transform.Find answers it
		// with a blank child of the asked name, made on first ask.
		public bool placeholder;

		internal bool inScene;
		internal bool isActive = true;
		internal readonly List<Component> components = new List<Component>();
		readonly Transform tr;
		string tagName = "Untagged";

		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			this.inScene = inScene;
			tr = new Transform();
			tr.go = this;
			components.Add(tr);
			if (inScene)
				Engine.objects.Add(this);
		}

		public Transform transform { get { return tr; } }

		/// <summary>
		/// Any string is accepted as a tag here. Unity throws when the tag is not defined in the
		/// project's tag list.
		/// </summary>
		public string tag
		{
			get { return tagName; }
			set { tagName = value; }
		}

		// Unity 3: a per-object flag (children keep their own).
		public bool active
		{
			get { return isActive; }
			set
			{
				isActive = value;
				if (value)
					Engine.AwakeObject(this);
			}
		}

		public void SetActiveRecursively(bool state)
		{
			active = state;
			foreach (Transform child in tr.children.ToArray())
				child.gameObject.SetActiveRecursively(state);
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			if (componentType == typeof(Transform))
				return tr;
			foreach (RequireComponent req in componentType.GetCustomAttributes(typeof(RequireComponent), true)) {
				if (!(req.type is null) && Find(req.type) is null)
					AddComponent(req.type);
			}
			Component c = (Component)Activator.CreateInstance(componentType, true);
			c.go = this;
			components.Add(c);
			MonoBehaviour mb = c as MonoBehaviour;
			if (!(mb is null))
				Engine.TryAwake(mb);
			return c;
		}

		public T GetComponent<T>() where T : Component
		{
			return (T)GetComponent(typeof(T));
		}

		// A placeholder has whatever engine component is asked of it; scripts it has only when added.
		public Component GetComponent(Type type)
		{
			Component c = Find(type);
			if (c is null && placeholder && !typeof(MonoBehaviour).IsAssignableFrom(type))
				c = AddComponent(type);
			return c;
		}

		internal Component Find(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c))
					return c;
			return null;
		}

		Component GetOrAdd(Type type)
		{
			Component c = Find(type);
			return c is null ? AddComponent(type) : c;
		}

		/// <summary>
		/// These Unity 3 shortcut properties add the component when the object lacks one, whereas
		/// Unity returns null.
		/// </summary>
		public GUIText guiText { get { return (GUIText)GetOrAdd(typeof(GUIText)); } }
		public AudioSource audio { get { return (AudioSource)GetOrAdd(typeof(AudioSource)); } }
		public Renderer renderer { get { return (Renderer)GetOrAdd(typeof(Renderer)); } }
		public Animation animation { get { return (Animation)GetOrAdd(typeof(Animation)); } }
		public Light light { get { return (Light)GetOrAdd(typeof(Light)); } }
		public Camera camera { get { return (Camera)GetOrAdd(typeof(Camera)); } }
		public Rigidbody rigidbody { get { return (Rigidbody)GetOrAdd(typeof(Rigidbody)); } }
		public Collider collider { get { return (Collider)GetOrAdd(typeof(Collider)); } }
		public ParticleEmitter particleEmitter { get { return (ParticleEmitter)GetOrAdd(typeof(ParticleEmitter)); } }

		// Calls the parameterless method of that name on each MonoBehaviour of the object.
		public void SendMessage(string methodName)
		{
			bool found = false;
			foreach (Component c in components.ToArray()) {
				MonoBehaviour mb = c as MonoBehaviour;
				if (!(mb is null) && !mb.destroyed && Engine.Call(mb, methodName))
					found = true;
			}
			if (!found)
				Engine.Report(new MissingMethodException("SendMessage " + methodName + " has no receiver! (" + name + ")"));
		}

		/// <summary>
		/// A tag that is not defined simply matches nothing here and gives null, where Unity
		/// throws.
		/// </summary>
		public static GameObject FindWithTag(string tag)
		{
			foreach (GameObject g in Engine.objects)
				if (!g.destroyed && g.isActive && g.tagName == tag)
					return g;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			var found = new List<GameObject>();
			foreach (GameObject g in Engine.objects)
				if (!g.destroyed && g.isActive && g.tagName == tag)
					found.Add(g);
			return found.ToArray();
		}

		// --- cloning (used by Object.Instantiate) ---

		internal static GameObject CloneTree(GameObject src, Dictionary<object, object> map, Transform parent)
		{
			GameObject clone = new GameObject(src.name, true);
			clone.tagName = src.tagName;
			clone.isActive = src.isActive;
			clone.placeholder = src.placeholder;
			clone.tr.localPos = src.tr.localPos;
			clone.tr.localRot = src.tr.localRot;
			clone.tr.localScl = src.tr.localScl;
			if (!(parent is null))
				clone.tr.SetParentRaw(parent);
			map[src] = clone;
			map[src.tr] = clone.tr;
			foreach (Transform child in src.tr.children)
				if (!child.go.destroyed)
					CloneTree(child.go, map, clone.tr);
			return clone;
		}

		internal static void CloneComponents(GameObject src, Dictionary<object, object> map)
		{
			var made = new List<Component>();
			CopyComponents(src, map, made);
			foreach (Component c in made)
				Remap(c, map);
		}

		static void CopyComponents(GameObject src, Dictionary<object, object> map, List<Component> made)
		{
			GameObject clone = (GameObject)map[src];
			foreach (Component c in src.components) {
				if (c is Transform || c.destroyed)
					continue;
				Component copy = (Component)c.CloneRaw();
				copy.go = clone;
				MonoBehaviour mb = copy as MonoBehaviour;
				if (!(mb is null))
					mb.ResetEngineState();
				copy.AfterClone();
				clone.components.Add(copy);
				map[c] = copy;
				made.Add(copy);
			}
			foreach (Transform child in src.tr.children)
				if (!child.go.destroyed)
					CopyComponents(child.go, map, made);
		}

		// Points the copied fields that refer to the source's own objects at the clone's.
		static void Remap(Component c, Dictionary<object, object> map)
		{
			for (Type t = c.GetType(); t != typeof(Component) && !(t is null); t = t.BaseType) {
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
					if (f.IsInitOnly || f.FieldType.IsValueType)
						continue;
					object v = f.GetValue(c);
					if (v is null)
						continue;
					object mapped;
					// Only fields holding an engine object, or an array of them, are remapped. A
					// List of such objects, like a readonly field, keeps pointing at the source's
					// objects, while Unity also remaps references held in serialized lists.
					if (v is Object && map.TryGetValue(v, out mapped)) {
						f.SetValue(c, mapped);
					} else if (v is Array arr && typeof(Object).IsAssignableFrom(arr.GetType().GetElementType())) {
						Array copy = (Array)arr.Clone();
						for (int i = 0; i < copy.Length; i++) {
							object e = copy.GetValue(i);
							if (!(e is null) && map.TryGetValue(e, out mapped))
								copy.SetValue(mapped, i);
						}
						f.SetValue(c, copy);
					}
				}
			}
		}

		internal static void AwakeTree(GameObject g)
		{
			Engine.AwakeObject(g);
			foreach (Transform child in g.tr.children.ToArray())
				AwakeTree(child.go);
		}
	}
}
