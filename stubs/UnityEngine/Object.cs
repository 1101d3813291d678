// Stand-in for Unity 4's UnityEngine.Object and the asset types (Texture, Texture2D, AudioClip, TextAsset, Material, Resources); engine not rebuilt.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		string objectName = "";
		internal bool destroyed;

		public virtual string name { get { return objectName; } set { objectName = value; } }

		static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.destroyed; }

		public static bool operator ==(Object a, Object b)
		{
			bool an = IsNull(a), bn = IsNull(b);
			if (an || bn) return an && bn;
			return ReferenceEquals(a, b);
		}

		public static bool operator !=(Object a, Object b) { return !(a == b); }
		public static implicit operator bool(Object o) { return !IsNull(o); }
		public override bool Equals(object o) { return this == (o as Object); }
		public override int GetHashCode() { return base.GetHashCode(); }
		public override string ToString() { return name + " (" + GetType().Name + ")"; }

		// Takes effect at the end of the frame.
		public static void Destroy(Object obj) { if (!IsNull(obj)) Engine.QueueDestroy(obj); }

		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
		{
			GameObject go = original as GameObject;
			if (go == null && original is Component) go = ((Component)original).gameObject;
			if (go == null) return (Object)original.MemberwiseClone();
			GameObject copy = Engine.Clone(go, null);
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			Engine.Activated(copy);
			if (original is Component) return copy.GetComponentOfType(original.GetType());
			return copy;
		}
	}

	public class ScriptableObject : Object
	{
	}

	public class Texture : Object
	{
		public virtual int width { get; set; }
		public virtual int height { get; set; }
	}

	public enum TextureFormat { Alpha8 = 1, ARGB4444 = 2, RGB24 = 3, RGBA32 = 4, ARGB32 = 5 }

	public class Texture2D : Texture
	{
		public Texture2D(int width, int height) { this.width = width; this.height = height; }
		/// <summary>
		/// The format and mipmap arguments are ignored here, whereas Unity creates the texture in
		/// that format, with a mip chain when asked.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

		// No frame buffer: nothing to read.
		public void ReadPixels(Rect source, int destX, int destY) { }
		public void Apply() { }

		// A small stand-in for the picture: the PNG signature and the size.
		public byte[] EncodeToPNG()
		{
			return new byte[] { 137, 80, 78, 71, 13, 10, 26, 10, (byte)(width >> 8), (byte)width, (byte)(height >> 8), (byte)height };
		}
	}

	public class AudioClip : Object
	{
	}

	public class TextAsset : Object
	{
		public TextAsset() { text = ""; }
		public TextAsset(string text) { this.text = text; }
		public string text { get; set; }
	}

	public class Material : Object
	{
		public Texture mainTexture { get; set; }
		public Color color { get; set; } = Color.white;
	}

	public class AsyncOperation
	{
		/// <summary>
		/// An operation is finished the moment it is made, and UnloadUnusedAssets frees nothing,
		/// whereas Unity unloads unused assets over later frames and reports done only then.
		/// </summary>
		public bool isDone { get { return true; } }
	}

	public static class Resources
	{
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}
}
