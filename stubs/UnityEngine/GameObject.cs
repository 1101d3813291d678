// Stand-in for Unity 4's UnityEngine.GameObject (engine not rebuilt).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }

	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool activeSelfFlag = true;
		internal bool awoken;
		Transform transformComponent;

		public GameObject() : this("New Game Object") { }

		public GameObject(string name)
		{
			this.name = name;
			tag = "Untagged";
			transformComponent = new Transform();
			transformComponent.gameObject = this;
			components.Add(transformComponent);
			Engine.Register(this);
		}

		public string tag { get; set; }
		public Transform transform { get { return transformComponent; } }
		public GameObject gameObject { get { return this; } }
		public int layer { get; set; }

		public bool activeSelf { get { return activeSelfFlag; } }

		public bool activeInHierarchy
		{
			get
			{
				if (destroyed || !activeSelfFlag) return false;
				Transform p = transformComponent.parentTransform;
				return p == null || p.gameObject.activeInHierarchy;
			}
		}

		// Unity 4's obsolete shortcut: reads activeInHierarchy, writes like SetActive.
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (activeSelfFlag == value) return;
			List<GameObject> subtree = new List<GameObject>();
			Engine.CollectSubtree(this, subtree);
			List<bool> before = new List<bool>();
			foreach (GameObject g in subtree) before.Add(g.activeInHierarchy);
			activeSelfFlag = value;
			for (int i = 0; i < subtree.Count; i++)
			{
				bool now = subtree[i].activeInHierarchy;
				if (now && !before[i]) Engine.BecameActive(subtree[i]);
				else if (!now && before[i]) Engine.BecameInactive(subtree[i]);
			}
		}

		public Camera camera { get { return GetComponent<Camera>(); } }
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

		public Component AddComponent(Type type)
		{
			Component c = (Component)Activator.CreateInstance(type, true);
			c.gameObject = this;
			components.Add(c);
			Engine.ComponentAdded(c);
			return c;
		}

		internal Component GetComponentOfType(Type type)
		{
			foreach (Component c in components)
				if (!c.destroyed && type.IsInstanceOfType(c)) return c;
			return null;
		}

		// The attached T; for a stand-in type (not one of the game's scripts) an absent T is added and kept,
		// because the scene data that would hold it is not written.
		public T GetComponent<T>() where T : Component
		{
			Component c = GetComponentOfType(typeof(T));
			if (c == null && Engine.IsStandIn(typeof(T))) c = AddComponent(typeof(T));
			return (T)c;
		}

		public Component GetComponent(Type type) { return GetComponentOfType(type); }

		public T GetComponentInChildren<T>() where T : Component
		{
			Component c = FindInChildren(this, typeof(T));
			if (c == null && Engine.IsStandIn(typeof(T))) c = AddComponent(typeof(T));
			return (T)c;
		}

		static Component FindInChildren(GameObject go, Type type)
		{
			if (!go.activeInHierarchy) return null;
			Component c = go.GetComponentOfType(type);
			if (c != null) return c;
			foreach (Transform child in go.transform.children)
			{
				c = FindInChildren(child.gameObject, type);
				if (c != null) return c;
			}
			return null;
		}

		// Calls the method of that name on every script of the object (not on an inactive object), as in Unity.
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options) { Engine.SendMessage(this, methodName, value, options); }

		// Active objects only; a path "a/b" walks down from an active object named a.
		public static GameObject Find(string name)
		{
			string[] parts = name.Trim('/').Split('/');
			foreach (GameObject g in Engine.Objects())
			{
				if (g.name != parts[0] || !g.activeInHierarchy) continue;
				if (parts.Length == 1) return g;
				Transform t = g.transform.FindChild(string.Join("/", parts, 1, parts.Length - 1));
				if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
			}
			return null;
		}

		public static GameObject FindWithTag(string tag)
		{
			// A tag that is not defined gives null in this stub, unlike Unity, which throws.
			foreach (GameObject g in Engine.Objects())
				if (g.tag == tag && g.activeInHierarchy) return g;
			return null;
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			// An undefined tag gives an empty array here; Unity throws instead.
			List<GameObject> found = new List<GameObject>();
			foreach (GameObject g in Engine.Objects())
				if (g.tag == tag && g.activeInHierarchy) found.Add(g);
			return found.ToArray();
		}
	}
}
