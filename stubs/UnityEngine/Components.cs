// Stand-in for Unity 4's engine components (Component, Behaviour, Transform, Camera, Renderer, Collider, Rigidbody, AudioSource, Animation, TextMesh, GUITexture, GUIText); engine not rebuilt.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject { get { return owner; } internal set { owner = value; } }
		public Transform transform { get { return owner.transform; } }
		public override string name { get { return owner.name; } set { owner.name = value; } }
		public string tag { get { return owner.tag; } set { owner.tag = value; } }

		// Unity 4's obsolete shortcut: sets the object's active flag.
		public bool active { get { return owner.active; } set { owner.active = value; } }

		public T GetComponent<T>() where T : Component { return owner.GetComponent<T>(); }
		public Component GetComponent(Type type) { return owner.GetComponent(type); }
		public T GetComponentInChildren<T>() where T : Component { return owner.GetComponentInChildren<T>(); }

		public Camera camera { get { return owner.camera; } }
		public Renderer renderer { get { return owner.renderer; } }
		public Collider collider { get { return owner.collider; } }
		public AudioSource audio { get { return owner.audio; } }
		public Animation animation { get { return owner.animation; } }
		public Rigidbody rigidbody { get { return owner.rigidbody; } }
	}

	public class Behaviour : Component
	{
		bool enabledFlag = true;

		public bool enabled
		{
			get { return enabledFlag; }
			set
			{
				if (enabledFlag == value) return;
				enabledFlag = value;
				Engine.EnabledChanged(this, value);
			}
		}
	}

	public enum Space { World = 0, Self = 1 }

	public class Transform : Component
	{
		internal Transform parentTransform;
		internal readonly List<Transform> children = new List<Transform>();
		Vector3 localPos;
		Quaternion localRot = Quaternion.identity;
		Vector3 localScl = Vector3.one;

		public Vector3 localPosition { get { return localPos; } set { localPos = value; } }
		public Quaternion localRotation { get { return localRot; } set { localRot = value; } }
		public Vector3 localScale { get { return localScl; } set { localScl = value; } }

		Vector3 LossyScale()
		{
			Vector3 s = localScl;
			for (Transform p = parentTransform; p != null; p = p.parentTransform)
				s = new Vector3(s.x * p.localScl.x, s.y * p.localScl.y, s.z * p.localScl.z);
			return s;
		}

		public Vector3 position
		{
			get
			{
				if (parentTransform == null) return localPos;
				Vector3 s = parentTransform.LossyScale();
				Vector3 scaled = new Vector3(localPos.x * s.x, localPos.y * s.y, localPos.z * s.z);
				return parentTransform.position + parentTransform.rotation * scaled;
			}
			set
			{
				if (parentTransform == null) { localPos = value; return; }
				Vector3 v = Quaternion.Inverse(parentTransform.rotation) * (value - parentTransform.position);
				Vector3 s = parentTransform.LossyScale();
				localPos = new Vector3(s.x != 0 ? v.x / s.x : 0, s.y != 0 ? v.y / s.y : 0, s.z != 0 ? v.z / s.z : 0);
			}
		}

		public Quaternion rotation
		{
			get { return parentTransform == null ? localRot : parentTransform.rotation * localRot; }
			set { localRot = parentTransform == null ? value : Quaternion.Inverse(parentTransform.rotation) * value; }
		}

		public Vector3 forward { get { return rotation * Vector3.forward; } }

		// Setting the parent keeps the world position and rotation, as in Unity.
		public Transform parent
		{
			get { return parentTransform; }
			set
			{
				// Only position and rotation are carried over, and the local scale stays as it
				// was; Unity also changes the local scale to keep the world scale.
				Vector3 pos = position;
				Quaternion rot = rotation;
				if (parentTransform != null) parentTransform.children.Remove(this);
				parentTransform = value;
				if (value != null) value.children.Add(this);
				position = pos;
				rotation = rot;
			}
		}

		public Transform root { get { Transform t = this; while (t.parentTransform != null) t = t.parentTransform; return t; } }

		// By name among the children (inactive ones too); "a/b" walks down the path.
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = null;
				foreach (Transform c in t.children)
					if (c.gameObject.name == part) { next = c; break; }
				if (next == null) return null;
				t = next;
			}
			return t;
		}

		public Transform FindChild(string name) { return Find(name); }

		public void Translate(Vector3 translation) { Translate(translation, Space.Self); }

		public void Translate(Vector3 translation, Space relativeTo)
		{
			position = position + (relativeTo == Space.Self ? rotation * translation : translation);
		}

		public void Rotate(Vector3 axis, float angle) { Rotate(axis, angle, Space.Self); }

		public void Rotate(Vector3 axis, float angle, Space relativeTo)
		{
			if (relativeTo == Space.Self) localRot = localRot * Quaternion.AngleAxis(angle, axis);
			else rotation = Quaternion.AngleAxis(angle, axis) * rotation;
		}

		public void Rotate(float xAngle, float yAngle, float zAngle, Space relativeTo)
		{
			Quaternion e = Quaternion.Euler(xAngle, yAngle, zAngle);
			if (relativeTo == Space.Self) localRot = localRot * e;
			else rotation = e * rotation;
		}

		public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(xAngle, yAngle, zAngle, Space.Self); }
	}

	public class Camera : Behaviour
	{
		// The vertical view angle in degrees, Unity's default 60; nothing is drawn with it.
		public float fieldOfView { get; set; } = 60f;

		// No projection: the ray starts at the camera and looks forward; what it hits is what the tap names.
		public Ray ScreenPointToRay(Vector3 position) { return new Ray(transform.position, transform.forward); }
	}

	public class Renderer : Component
	{
		Material materialInstance;
		public bool enabled { get; set; } = true;
		public Material material
		{
			// The first read makes a new blank material named after the object; Unity instead
			// gives a copy of the renderer's shared material.
			get { if (materialInstance == null) materialInstance = new Material { name = name }; return materialInstance; }
			set { materialInstance = value; }
		}
	}

	public class MeshRenderer : Renderer
	{
	}

	public class Collider : Component
	{
		public bool enabled { get; set; } = true;

		// No physics: the ray hits this collider when its object is the one being tapped.
		public bool Raycast(Ray ray, out RaycastHit hitInfo, float distance)
		{
			hitInfo = new RaycastHit();
			if (!UnityPlayer.IsTapped(gameObject)) return false;
			hitInfo.collider = this;
			hitInfo.distance = 1f;
			hitInfo.point = ray.origin + ray.direction;
			return true;
		}
	}

	public enum ForceMode { Force = 0, Impulse = 1, VelocityChange = 2, Acceleration = 5 }

	public class Rigidbody : Component
	{
		/// <summary>
		/// AddForce does nothing here, whatever the mode; Unity pushes the body in its physics
		/// step.
		/// </summary>
		public void AddForce(Vector3 force, ForceMode mode) { }
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip { get; set; }
		public float volume { get; set; } = 1f;
		/// <summary>
		/// Play, Stop and PlayOneShot have empty bodies here, so no sound is ever heard; in Unity
		/// they start or stop the clip.
		/// </summary>
		public void Play() { }
		public void Stop() { }
		public void PlayOneShot(AudioClip clip) { }
	}

	public enum WrapMode { Default = 0, Once = 1, Clamp = 1, Loop = 2, PingPong = 4, ClampForever = 8 }

	public class AnimationState
	{
		public string name;
		public WrapMode wrapMode { get; set; }
	}

	// No clips are played: Play marks the named clip as the playing one, and it stays playing.
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;

		public AnimationState this[string name]
		{
			get
			{
				AnimationState s;
				if (!states.TryGetValue(name, out s)) { s = new AnimationState { name = name }; states[name] = s; }
				return s;
			}
		}

		public bool Play(string animation) { playing = animation; return true; }
		public bool IsPlaying(string name) { return playing == name; }
	}

	public class TextMesh : Component
	{
		public string text { get; set; }
	}

	public class GUIElement : Behaviour
	{
		// No renderer: what is under the finger is the object being tapped.
		public bool HitTest(Vector3 screenPosition) { return UnityPlayer.IsTapped(gameObject); }

		public Rect GetScreenRect() { return ScreenRect(); }
		internal virtual Rect ScreenRect() { return new Rect(0, 0, 0, 0); }
	}

	public class GUITexture : GUIElement
	{
		public Texture texture { get; set; }
		public Rect pixelInset { get; set; }
		public Color color { get; set; } = new Color(0.5f, 0.5f, 0.5f, 0.5f);
		internal override Rect ScreenRect() { return pixelInset; }
	}

	public class GUIText : GUIElement
	{
		public string text { get; set; }

		// No fonts: a fixed 20 by 40 pixel cell per character on the longest line.
		internal override Rect ScreenRect()
		{
			if (string.IsNullOrEmpty(text)) return new Rect(0, 0, 0, 0);
			string[] lines = text.Split('\n');
			int longest = 0;
			foreach (string l in lines) if (l.Length > longest) longest = l.Length;
			return new Rect(0, 0, longest * 20f, lines.Length * 40f);
		}
	}
}
