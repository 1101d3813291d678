// Stand-in for the Unity 4 player's runtime (engine not rebuilt): scene list, frame loop, messages, coroutines, invokes and taps.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Text.RegularExpressions;

namespace UnityEngine
{
	public static class UnityPlayer
	{
		static readonly List<string> output = new List<string>();

		// The scene list; build index = order added.
		public static void AddScene(string name, Action build) { Engine.AddScene(name, build); }

		// A fresh app launch (the scene list stays).
		public static void Reset(Assembly game) { Engine.Reset(game); }

		public static void LoadLevel(string name) { Engine.LoadNow(name, false); }

		public static void Frame() { Engine.Frame(); }

		public static void Wait(float seconds)
		{
			int frames = (int)Math.Ceiling(seconds / Time.FrameSeconds - 1e-4);
			for (int i = 0; i < frames; i++) Engine.Frame();
		}

		public static bool Tap(string name) { return Engine.Tap(name); }
		public static GameObject LastTapped { get { return Engine.lastTapped; } }
		public static bool IsTapped(GameObject go) { return Engine.IsTapped(go); }

		public static event Action<GameObject> TapBegan;
		public static event Action<GameObject> TapEnded;

		internal static void RaiseTapBegan(GameObject go) { if (TapBegan != null) TapBegan(go); }
		internal static void RaiseTapEnded(GameObject go) { if (TapEnded != null) TapEnded(go); }
		internal static void ClearTapEvents() { TapBegan = null; TapEnded = null; }

		public static List<string> Look() { return Engine.Look(); }

		public static List<string> Output { get { return output; } }

		public static void Print(string line)
		{
			output.Add(line);
			Console.WriteLine(line);
		}

		// Text typed into the focused text box (host: `type TEXT`).
		public static string InputText;
	}

	internal static class Engine
	{
		const int WaitFrame = 0, WaitSeconds = 1, WaitCoroutine = 2, WaitEndOfFrame = 3;
		const double Epsilon = 1e-6;

		sealed class InvokeEntry
		{
			public MonoBehaviour owner;
			public string method;
			public double at;
			public float rate;
			public bool cancelled;
		}

		sealed class PendingLoad
		{
			public string name;
			public int index;
			public bool additive;
		}

		static readonly Assembly stubs = typeof(Engine).Assembly;
		static readonly List<string> sceneNames = new List<string>();
		static readonly List<Action> sceneBuilders = new List<Action>();
		static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<Object> pendingDestroy = new List<Object>();
		static readonly List<PendingLoad> pendingLoads = new List<PendingLoad>();
		static readonly List<Coroutine> coroutines = new List<Coroutine>();
		static readonly List<InvokeEntry> invokes = new List<InvokeEntry>();
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> methods = new Dictionary<Type, Dictionary<string, MethodInfo>>();
		static bool loading;

		// Taps: 0 none, 1 pending, 2 down frame, 3 up frame.
		static int tapPhase;
		static GameObject tapTarget;
		static string tapLabel;
		internal static GameObject lastTapped;
		static HashSet<string> drawnLabels = new HashSet<string>();
		static List<string> lastLabels = new List<string>();

		// ---- scenes ----

		internal static void AddScene(string name, Action build)
		{
			sceneNames.Add(name);
			sceneBuilders.Add(build);
		}

		internal static void Reset(Assembly game)
		{
			foreach (GameObject g in objects)
			{
				g.destroyed = true;
				foreach (Component c in g.components) c.destroyed = true;
			}
			objects.Clear();
			pendingDestroy.Clear();
			pendingLoads.Clear();
			coroutines.Clear();
			invokes.Clear();
			tapPhase = 0;
			tapTarget = null;
			tapLabel = null;
			lastTapped = null;
			drawnLabels = new HashSet<string>();
			lastLabels = new List<string>();
			loading = false;
			UnityPlayer.ClearTapEvents();
			UnityPlayer.Output.Clear();
			UnityPlayer.InputText = null;
			Time.Reset();
			Input.Clear();
			GUI.color = Color.white;
			GUI.focusedField = null;
			Application.levelName = "";
			Application.levelIndex = -1;
			Social.Reset();
			PlayerPrefs.Load();
			foreach (Type t in game.GetTypes()) ResetStatics(t);
			foreach (Type t in stubs.GetTypes())
				if (t.Namespace == null || !(t.Namespace == "UnityEngine" || t.Namespace.StartsWith("UnityEngine.")))
					ResetStatics(t);
		}

		// Sets every static field to its default, then re-runs the type's static initializer.
		static void ResetStatics(Type t)
		{
			if (t.IsGenericTypeDefinition || t.IsEnum || t.IsInterface || t.Name.StartsWith("<")) return;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
			{
				if (f.IsLiteral || f.IsInitOnly) continue;
				f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			}
			ConstructorInfo init = t.TypeInitializer;
			if (init == null) return;
			// ConstructorInfo.Invoke runs a type initializer only once per process, so its body is called directly.
			Action rerun;
			if (!initializers.TryGetValue(t, out rerun))
			{
				System.Reflection.Emit.DynamicMethod m = new System.Reflection.Emit.DynamicMethod("rerun", null, Type.EmptyTypes, t.Module, true);
				System.Reflection.Emit.ILGenerator il = m.GetILGenerator();
				il.Emit(System.Reflection.Emit.OpCodes.Call, init);
				il.Emit(System.Reflection.Emit.OpCodes.Ret);
				rerun = (Action)m.CreateDelegate(typeof(Action));
				initializers[t] = rerun;
			}
			rerun();
		}

		static readonly Dictionary<Type, Action> initializers = new Dictionary<Type, Action>();

		internal static void QueueLoad(string name, int index, bool additive)
		{
			pendingLoads.Add(new PendingLoad { name = name, index = index, additive = additive });
		}

		internal static void LoadNow(string name, bool additive)
		{
			int index = sceneNames.IndexOf(name);
			if (index < 0)
			{
				UnityPlayer.Print("Level '" + name + "' (-1) couldn't be loaded because it has not been added to the build settings.");
				return;
			}
			if (!additive)
			{
				foreach (GameObject g in objects.ToArray())
					if (!g.destroyed && g.transform.parentTransform == null) DestroyNow(g);
				objects.Clear();
				pendingDestroy.Clear();
				coroutines.Clear();
				invokes.Clear();
				lastLabels = new List<string>();
				Application.levelName = name;
				Application.levelIndex = index;
			}
			UnityPlayer.Print("[scene] " + name);
			int first = objects.Count;
			loading = true;
			try
			{
				sceneBuilders[index]();
				FillBlanks(objects.GetRange(first, objects.Count - first));
			}
			finally
			{
				loading = false;
			}
			foreach (GameObject g in objects.GetRange(first, objects.Count - first))
				if (!g.destroyed && g.activeInHierarchy) BecameActive(g);
		}

		static readonly Type[] assetTypes = { typeof(Texture), typeof(Texture2D), typeof(AudioClip), typeof(TextAsset), typeof(Material) };

		// Each public field of a game script that holds an object, a component or an asset and is still null
		// gets a blank named after the field (missing art is a blank placeholder). A blank's own script gets
		// blanks too, except for fields of the game's script types (so the filling ends).
		static void FillBlanks(List<GameObject> built)
		{
			List<Component> work = new List<Component>();
			foreach (GameObject g in built) work.AddRange(g.components);
			for (int depth = 0; work.Count > 0; depth++)
			{
				List<Component> made = new List<Component>();
				foreach (Component c in work)
				{
					if (!(c is MonoBehaviour) || c.GetType().Assembly == stubs) continue;
					foreach (FieldInfo f in c.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					{
						if (f.GetValue(c) != null) continue;
						Type ft = f.FieldType;
						object blank = null;
						if (ft == typeof(GameObject)) blank = new GameObject(f.Name);
						else if (typeof(Component).IsAssignableFrom(ft) && !ft.IsAbstract && (depth == 0 || ft.Assembly == stubs))
						{
							GameObject holder = new GameObject(f.Name);
							Component k = ft == typeof(Transform) ? holder.transform : holder.AddComponent(ft);
							made.Add(k);
							blank = k;
						}
						else if (Array.IndexOf(assetTypes, ft) >= 0)
						{
							Object asset = ft == typeof(Texture2D) ? new Texture2D(0, 0) : (Object)Activator.CreateInstance(ft);
							asset.name = f.Name;
							blank = asset;
						}
						if (blank != null) f.SetValue(c, blank);
					}
				}
				work = made;
			}
		}

		// ---- objects ----

		internal static List<GameObject> Objects() { return objects; }

		internal static void Register(GameObject go) { objects.Add(go); }

		internal static bool IsStandIn(Type t) { return t.Assembly == stubs; }

		internal static void CollectSubtree(GameObject go, List<GameObject> into)
		{
			into.Add(go);
			foreach (Transform child in go.transform.children.ToArray()) CollectSubtree(child.gameObject, into);
		}

		internal static void ComponentAdded(Component c)
		{
			MonoBehaviour mb = c as MonoBehaviour;
			if (loading || mb == null || !c.gameObject.activeInHierarchy) return;
			mb.awoken = true;
			Call(mb, "Awake");
			if (mb.enabled && !mb.destroyed) Call(mb, "OnEnable");
		}

		// Awake (once) and OnEnable of the object's scripts, when it becomes active in the hierarchy.
		internal static void BecameActive(GameObject go)
		{
			if (loading) return;
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.destroyed || !go.activeInHierarchy) continue;
				if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
				if (mb.enabled && !mb.destroyed && go.activeInHierarchy) Call(mb, "OnEnable");
			}
		}

		// OnDisable of the object's scripts; their coroutines stop, as in Unity.
		internal static void BecameInactive(GameObject go)
		{
			if (loading) return;
			foreach (Component c in go.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb == null || mb.destroyed) continue;
				StopCoroutines(mb, null);
				if (mb.awoken && mb.enabled) Call(mb, "OnDisable");
			}
		}

		internal static void EnabledChanged(Behaviour b, bool value)
		{
			MonoBehaviour mb = b as MonoBehaviour;
			if (loading || mb == null || mb.destroyed || !mb.gameObject.activeInHierarchy) return;
			if (value)
			{
				if (!mb.awoken) { mb.awoken = true; Call(mb, "Awake"); }
				Call(mb, "OnEnable");
			}
			else if (mb.awoken) Call(mb, "OnDisable");
		}

		internal static void Activated(GameObject root)
		{
			List<GameObject> subtree = new List<GameObject>();
			CollectSubtree(root, subtree);
			foreach (GameObject g in subtree) if (g.activeInHierarchy) BecameActive(g);
		}

		internal static GameObject Clone(GameObject original, Transform parent)
		{
			bool wasLoading = loading;
			loading = true;
			GameObject copy = new GameObject(parent == null ? original.name + "(Clone)" : original.name);
			loading = wasLoading;
			copy.tag = original.tag;
			copy.layer = original.layer;
			copy.activeSelfFlag = original.activeSelfFlag;
			if (parent != null) { copy.transform.parentTransform = parent; parent.children.Add(copy.transform); }
			copy.transform.localPosition = original.transform.localPosition;
			copy.transform.localRotation = original.transform.localRotation;
			copy.transform.localScale = original.transform.localScale;
			foreach (Component c in original.components)
			{
				if (c is Transform || c.destroyed) continue;
				// Each component is a shallow copy of every field, private ones too, and any
				// reference to an object inside the original stays pointed at that original
				// object. Unity copies the serialized fields and points references within the
				// copied hierarchy at the new objects.
				Component k = (Component)CloneObject(c);
				k.owner = copy;
				MonoBehaviour mb = k as MonoBehaviour;
				if (mb != null) { mb.awoken = false; mb.started = false; }
				copy.components.Add(k);
			}
			foreach (Transform child in original.transform.children.ToArray()) Clone(child.gameObject, copy.transform);
			return copy;
		}

		static readonly MethodInfo memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);
		static object CloneObject(object o) { return memberwiseClone.Invoke(o, null); }

		internal static void QueueDestroy(Object obj) { if (!pendingDestroy.Contains(obj)) pendingDestroy.Add(obj); }

		static void DestroyNow(Object obj)
		{
			if (obj.destroyed) return;
			GameObject go = obj as GameObject;
			if (go != null)
			{
				List<GameObject> subtree = new List<GameObject>();
				CollectSubtree(go, subtree);
				List<bool> wasActive = new List<bool>();
				foreach (GameObject g in subtree) wasActive.Add(g.activeInHierarchy);
				for (int i = 0; i < subtree.Count; i++)
					foreach (Component c in subtree[i].components.ToArray())
					{
						MonoBehaviour mb = c as MonoBehaviour;
						if (mb != null && wasActive[i] && mb.awoken && mb.enabled && !mb.destroyed) Call(mb, "OnDisable");
					}
				foreach (GameObject g in subtree)
					foreach (Component c in g.components.ToArray())
					{
						MonoBehaviour mb = c as MonoBehaviour;
						if (mb != null && mb.awoken && !mb.destroyed) Call(mb, "OnDestroy");
					}
				foreach (GameObject g in subtree)
				{
					g.destroyed = true;
					foreach (Component c in g.components) c.destroyed = true;
					objects.Remove(g);
				}
				Transform p = go.transform.parentTransform;
				if (p != null) p.children.Remove(go.transform);
				return;
			}
			Component comp = obj as Component;
			if (comp != null)
			{
				if (comp is Transform) return;
				MonoBehaviour mb = comp as MonoBehaviour;
				if (mb != null && mb.awoken)
				{
					if (mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, "OnDisable");
					Call(mb, "OnDestroy");
				}
				comp.gameObject.components.Remove(comp);
			}
			obj.destroyed = true;
		}

		// ---- messages ----

		static MethodInfo FindMethod(Type type, string name)
		{
			Dictionary<string, MethodInfo> known;
			if (!methods.TryGetValue(type, out known)) { known = new Dictionary<string, MethodInfo>(); methods[type] = known; }
			MethodInfo m;
			if (known.TryGetValue(name, out m)) return m;
			for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
			{
				m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
				if (m != null) break;
			}
			known[name] = m;
			return m;
		}

		static bool Has(MonoBehaviour mb, string name) { return FindMethod(mb.GetType(), name) != null; }

		// Calls a message by name; an exception is printed and the frame goes on, as in Unity.
		static void Call(MonoBehaviour mb, string name)
		{
			MethodInfo m = FindMethod(mb.GetType(), name);
			if (m == null) return;
			object result = null;
			try { result = m.Invoke(mb, null); }
			catch (TargetInvocationException e) { Report(e.InnerException ?? e); return; }
			IEnumerator routine = result as IEnumerator;
			if (routine != null) StartCoroutine(mb, routine);
		}

		static void Report(Exception e)
		{
			string where = "";
			if (e.StackTrace != null)
			{
				string[] lines = e.StackTrace.Split('\n');
				if (lines.Length > 0) where = " " + lines[0].Trim();
			}
			UnityPlayer.Print(e.GetType().Name + ": " + e.Message + where);
		}

		internal static void SendMessage(GameObject go, string name, object value, SendMessageOptions options)
		{
			bool received = false;
			if (go.activeInHierarchy)
				foreach (Component c in go.components.ToArray())
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb == null || mb.destroyed) continue;
					MethodInfo m = null;
					for (Type t = mb.GetType(); m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
						foreach (MethodInfo candidate in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
							if (candidate.Name == name && candidate.GetParameters().Length <= 1) { m = candidate; break; }
					if (m == null) continue;
					received = true;
					try { m.Invoke(mb, m.GetParameters().Length == 0 ? null : new object[] { value }); }
					catch (TargetInvocationException e) { Report(e.InnerException ?? e); }
				}
			if (!received && options == SendMessageOptions.RequireReceiver)
				UnityPlayer.Print("SendMessage " + name + " has no receiver!");
		}

		static List<MonoBehaviour> Running(string message)
		{
			List<MonoBehaviour> list = new List<MonoBehaviour>();
			foreach (GameObject g in objects)
			{
				if (!g.activeInHierarchy) continue;
				foreach (Component c in g.components)
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && mb.started && mb.enabled && !mb.destroyed && Has(mb, message)) list.Add(mb);
				}
			}
			return list;
		}

		static void Broadcast(string message)
		{
			foreach (MonoBehaviour mb in Running(message))
				if (!mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy) Call(mb, message);
		}

		// ---- the frame ----

		internal static void Frame()
		{
			Time.frames++;
			// Time moves by a fixed 0.02 s times timeScale each frame, whereas Unity uses the real
			// time between frames. With timeScale 0.5, now grows by 0.01 a frame, so the loop
			// below runs FixedUpdate on every second frame.
			Time.now += Time.FrameSeconds * (double)Time.timeScale;
			TapStep();

			// Start before the first Update.
			List<MonoBehaviour> starting = new List<MonoBehaviour>();
			foreach (GameObject g in objects)
			{
				if (!g.activeInHierarchy) continue;
				foreach (Component c in g.components)
				{
					MonoBehaviour mb = c as MonoBehaviour;
					if (mb != null && mb.awoken && !mb.started && mb.enabled && !mb.destroyed) starting.Add(mb);
				}
			}
			foreach (MonoBehaviour mb in starting)
				if (!mb.started && !mb.destroyed && mb.enabled && mb.gameObject.activeInHierarchy) { mb.started = true; Call(mb, "Start"); }

			while (Time.fixedNow + Time.FrameSeconds <= Time.now + Epsilon)
			{
				Time.fixedNow += Time.FrameSeconds;
				Broadcast("FixedUpdate");
			}
			Broadcast("Update");
			RunCoroutines(false);
			RunInvokes();
			Broadcast("LateUpdate");
			drawnLabels = new HashSet<string>();
			// OnGUI runs once per frame here, and its labels are collected for that frame only.
			// Unity calls it several times a frame, for layout, repaint and each input event.
			Broadcast("OnGUI");
			lastLabels = new List<string>(drawnLabels);
			RunCoroutines(true);

			while (pendingDestroy.Count > 0)
			{
				Object[] now = pendingDestroy.ToArray();
				pendingDestroy.Clear();
				foreach (Object o in now) DestroyNow(o);
			}
			if (pendingLoads.Count > 0)
			{
				PendingLoad[] loads = pendingLoads.ToArray();
				pendingLoads.Clear();
				foreach (PendingLoad l in loads)
				{
					string name = l.name;
					if (name == null)
					{
						if (l.index < 0 || l.index >= sceneNames.Count)
						{
							UnityPlayer.Print("Level " + l.index + " couldn't be loaded because it has not been added to the build settings.");
							continue;
						}
						name = sceneNames[l.index];
					}
					LoadNow(name, l.additive);
				}
			}
		}

		// ---- coroutines ----

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			if (!owner.gameObject.activeInHierarchy)
			{
				UnityPlayer.Print("Coroutine couldn't be started because the the game object '" + owner.name + "' is inactive!");
				return null;
			}
			Coroutine co = new Coroutine();
			co.owner = owner;
			co.method = MethodName(routine);
			co.stack.Push(routine);
			coroutines.Add(co);
			Step(co);
			return co;
		}

		// The iterator of `IEnumerator Foo()` is a compiler-made class named "<Foo>d__N".
		static string MethodName(IEnumerator routine)
		{
			string n = routine.GetType().Name;
			Match m = Regex.Match(n, "^<([^>]+)>");
			return m.Success ? m.Groups[1].Value : n;
		}

		static void Step(Coroutine co)
		{
			while (!co.done)
			{
				IEnumerator top = co.stack.Peek();
				bool moved;
				try { moved = top.MoveNext(); }
				catch (Exception e) { Report(e); co.done = true; return; }
				if (co.done) return;
				if (!moved)
				{
					co.stack.Pop();
					if (co.stack.Count == 0)
					{
						co.done = true;
						// A coroutine that waits on this one goes on at once.
						foreach (Coroutine waiting in coroutines.ToArray())
							if (!waiting.done && waiting.waitKind == WaitCoroutine && waiting.waitFor == co) Step(waiting);
					}
					continue;
				}
				object y = top.Current;
				if (y is IEnumerator) { co.stack.Push((IEnumerator)y); continue; }
				co.minFrame = Time.frames + 1;
				if (y is Coroutine) { co.waitKind = WaitCoroutine; co.waitFor = (Coroutine)y; }
				else if (y is WaitForSeconds) { co.waitKind = WaitSeconds; co.until = Time.now + ((WaitForSeconds)y).seconds; }
				else if (y is WaitForEndOfFrame) co.waitKind = WaitEndOfFrame;
				else co.waitKind = WaitFrame;   // null, a WWW (already done) or any other value
				return;
			}
		}

		static void RunCoroutines(bool endOfFrame)
		{
			foreach (Coroutine co in coroutines.ToArray())
			{
				if (co.done) continue;
				if (co.owner.destroyed) { co.done = true; continue; }
				bool ready;
				if (endOfFrame) ready = co.waitKind == WaitEndOfFrame;
				else if (co.waitKind == WaitFrame) ready = Time.frames >= co.minFrame;
				else if (co.waitKind == WaitSeconds) ready = Time.frames >= co.minFrame && Time.now + Epsilon >= co.until;
				else if (co.waitKind == WaitCoroutine) ready = co.waitFor == null || co.waitFor.done;
				else ready = false;
				if (ready) Step(co);
			}
			coroutines.RemoveAll(c => c.done);
		}

		internal static void StopCoroutines(MonoBehaviour owner, string method)
		{
			foreach (Coroutine co in coroutines)
				if (co.owner == (object)owner && (method == null || co.method == method)) co.done = true;
		}

		// ---- invokes ----

		internal static void AddInvoke(MonoBehaviour owner, string method, float time, float rate)
		{
			invokes.Add(new InvokeEntry { owner = owner, method = method, at = Time.now + time, rate = rate });
		}

		internal static void CancelInvoke(MonoBehaviour owner, string method)
		{
			foreach (InvokeEntry e in invokes)
				if (e.owner == (object)owner && (method == null || e.method == method)) e.cancelled = true;
		}

		static void RunInvokes()
		{
			foreach (InvokeEntry e in invokes.ToArray())
			{
				if (e.cancelled || e.owner.destroyed) { e.cancelled = true; continue; }
				if (Time.now + Epsilon < e.at) continue;
				if (e.rate > 0) e.at += e.rate; else e.cancelled = true;
				if (FindMethod(e.owner.GetType(), e.method) == null)
					UnityPlayer.Print("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.method + " couldn't be called.");
				else
					Call(e.owner, e.method);
			}
			invokes.RemoveAll(e => e.cancelled);
		}

		// ---- taps ----

		static string Normalize(string label) { return Regex.Replace(label ?? "", @"\s+", " ").Trim(); }

		internal static bool Tap(string name)
		{
			GameObject go = GameObject.Find(name);
			string label = null;
			if (go == null)
			{
				label = Normalize(name);
				if (!lastLabels.Contains(label)) return false;
			}
			tapTarget = go;
			tapLabel = label;
			lastTapped = go;
			tapPhase = 1;
			Frame();   // down frame
			Frame();   // up frame
			return true;
		}

		internal static bool IsTapped(GameObject go)
		{
			return (tapPhase == 2 || tapPhase == 3) && go != null && tapTarget == (object)go;
		}

		static void TapStep()
		{
			Input.mouseDown = false;
			Input.mouseUp = false;
			if (tapPhase == 3)
			{
				tapPhase = 0;
				tapTarget = null;
				tapLabel = null;
			}
			else if (tapPhase == 2)
			{
				tapPhase = 3;
				Input.mouseUp = true;
				UnityPlayer.RaiseTapEnded(tapTarget);
				SendMouse("OnMouseUp");
			}
			else if (tapPhase == 1)
			{
				tapPhase = 2;
				Input.mouseDown = true;
				UnityPlayer.RaiseTapBegan(tapTarget);
				SendMouse("OnMouseDown");
			}
		}

		static void SendMouse(string message)
		{
			// OnMouseDown and OnMouseUp go straight to the scripts of the tapped object, with no
			// collider or raycast, whereas Unity sends them only to an object whose collider lies
			// under the pointer.
			if (tapTarget == null || !tapTarget.activeInHierarchy) return;
			foreach (Component c in tapTarget.components.ToArray())
			{
				MonoBehaviour mb = c as MonoBehaviour;
				if (mb != null && mb.enabled && !mb.destroyed) Call(mb, message);
			}
		}

		internal static void DrawnLabel(string text) { drawnLabels.Add(Normalize(text)); }

		// A GUI.Button is clicked on the frame its tap is released.
		internal static bool LabelClicked(string text)
		{
			return tapPhase == 3 && tapTarget == null && tapLabel != null && tapLabel == Normalize(text);
		}

		// ---- look ----

		internal static List<string> Look()
		{
			List<string> lines = new List<string>();
			foreach (GameObject g in objects)
			{
				if (!g.activeInHierarchy) continue;
				foreach (Component c in g.components)
				{
					if (c.GetType().Assembly != stubs || c.destroyed) continue;
					string shown = Shown(c);
					if (shown != null) lines.Add(g.name + ": " + shown.Replace("\r", "").Replace("\n", "\\n"));
				}
			}
			foreach (string label in lastLabels) lines.Add("Button: " + label);
			return lines;
		}

		static string Shown(Component c)
		{
			GUITexture gt = c as GUITexture;
			if (gt != null) return gt.texture != null ? "texture " + gt.texture.name : null;
			object text = Member(c, "text");
			if (text is string && ((string)text).Length > 0) return (string)text;
			object sprite = Member(c, "spriteId");
			if (sprite is int) return "sprite " + sprite;
			return null;
		}

		static object Member(object o, string name)
		{
			Type t = o.GetType();
			PropertyInfo p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
			if (p != null && p.GetIndexParameters().Length == 0) return p.GetValue(o);
			FieldInfo f = t.GetField(name, BindingFlags.Public | BindingFlags.Instance);
			return f != null ? f.GetValue(o) : null;
		}
	}
}
