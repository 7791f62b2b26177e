// Stand-in for the Unity engine: not Unity. The object tree, components and the messages Unity
// sends to scripts, with only the members the game's scripts call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;
		internal bool destroyed;

		/// <summary>Takes effect at the end of the frame, as in Unity.</summary>
		public static void Destroy(Object obj)
		{
			Engine.destroyQueue.Add(obj);
		}

		/// <summary>A copy of a GameObject with copies of its components and children, placed at the
		/// scene's root.</summary>
		public static Object Instantiate(Object original)
		{
			var go = original as GameObject ?? ((Component)original).gameObject;
			var copy = go.Copy(null);
			copy.name = go.name + "(Clone)";
			copy.Sync();
			return copy;
		}

		public static implicit operator bool(Object obj)
		{
			return obj is not null && !obj.destroyed;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public readonly Transform transform;
		internal readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			Engine.roots.Add(transform);
		}

		public bool activeSelf { get { return active; } }

		public bool activeInHierarchy
		{
			get { return active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
		}

		public void SetActive(bool value)
		{
			if (active == value) return;
			active = value;
			Sync();
		}

		/// <summary>Brings every script of this object and its children in line with whether it is
		/// active: Awake on first activation, then OnEnable; OnDisable on deactivation.</summary>
		internal void Sync()
		{
			if (Engine.loading) return;
			foreach (var c in components.ToArray())
				if (c is MonoBehaviour m) m.Sync();
			foreach (var child in transform.children.ToArray())
				child.gameObject.Sync();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		internal Component AddComponent(Type type)
		{
			var c = (Component)Activator.CreateInstance(type);
			c.gameObject = this;
			components.Add(c);
			if (c is MonoBehaviour m && !Engine.loading) m.Sync();
			return c;
		}

		/// <summary>An engine component that a real scene's object carries is added when missing;
		/// the game's own scripts are only there where the scene put them.</summary>
		public T GetComponent<T>()
		{
			foreach (var c in components)
				if (c is T t) return t;
			if (Engine.builtIn.Contains(typeof(T))) return (T)(object)AddComponent(typeof(T));
			return default(T);
		}

		public T GetComponentInChildren<T>()
		{
			var found = Search<T>();
			if (found == null && Engine.builtIn.Contains(typeof(T))) return GetComponent<T>();
			return found;
		}

		T Search<T>()
		{
			if (!activeInHierarchy) return default(T);
			foreach (var c in components)
				if (c is T t) return t;
			foreach (var child in transform.children)
			{
				var found = child.gameObject.Search<T>();
				if (found != null) return found;
			}
			return default(T);
		}

		/// <summary>Active objects only, as in Unity.</summary>
		public static GameObject Find(string name)
		{
			foreach (var go in Engine.All())
				if (go.name == name && go.activeInHierarchy) return go;
			return null;
		}

		internal GameObject Copy(Transform parent)
		{
			var copy = new GameObject(name) { tag = tag, active = active };
			copy.transform.parent = parent;
			copy.transform.localPosition = transform.localPosition;
			copy.transform.localScale = transform.localScale;
			foreach (var c in components)
			{
				if (c is Transform) continue;
				var clone = c.Clone();
				clone.gameObject = copy;
				copy.components.Add(clone);
			}
			foreach (var child in transform.children.ToArray())
				child.gameObject.Copy(copy.transform);
			return copy;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return gameObject.transform; } }
		public string tag { get { return gameObject.tag; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}

		internal virtual Component Clone()
		{
			return (Component)MemberwiseClone();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				isEnabled = value;
				if (this is MonoBehaviour m) m.Sync();
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, live, started;

		internal void Sync()
		{
			if (Engine.loading) return;
			bool on = gameObject.activeInHierarchy;
			if (on && !awoken)
			{
				awoken = true;
				Engine.Send(this, "Awake");
			}
			on = on && enabled && gameObject.activeInHierarchy;
			if (on && !live)
			{
				live = true;
				Engine.Send(this, "OnEnable");
			}
			else if (!on && live)
			{
				live = false;
				Engine.Send(this, "OnDisable");
			}
		}

		internal override Component Clone()
		{
			var m = (MonoBehaviour)base.Clone();
			m.awoken = m.live = m.started = false;
			return m;
		}

		/// <summary>Runs to the first yield now, then on after the Updates of later frames while
		/// this object stays active.</summary>
		public void StartCoroutine(IEnumerator routine)
		{
			var c = new Engine.Coroutine { owner = this, routine = routine };
			if (Engine.Advance(c)) Engine.coroutines.Add(c);
		}
	}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform parentTransform;
		public Vector3 localPosition;
		public Vector3 localScale = new Vector3(1f, 1f, 1f);

		public Vector3 position
		{
			get { return parentTransform == null ? localPosition : parentTransform.position + localPosition; }
			set { localPosition = parentTransform == null ? value : value - parentTransform.position; }
		}

		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				(parentTransform == null ? Engine.roots : parentTransform.children).Remove(this);
				parentTransform = value;
				(value == null ? Engine.roots : value.children).Add(this);
				gameObject.Sync();
			}
		}

		public Transform GetChild(int index)
		{
			return children[index];
		}

		/// <summary>No rotation here, so local and world axes are the same.</summary>
		public void Translate(Vector3 translation)
		{
			localPosition = localPosition + translation;
		}
	}
}
