// Stand-in for the Unity player's runtime: frame loop, scenes and prefabs from the content file, placeholders.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace UnityEngine
{
	public static class EngineHost
	{
		public const float FrameTime = 1f / 30;
		public const int ArrayLength = 60;
		const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

		internal static readonly List<GameObject> roots = new List<GameObject>();
		static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
		static readonly List<KeyValuePair<Object, float>> doomed = new List<KeyValuePair<Object, float>>();
		static readonly List<string[]> scenes = new List<string[]>();
		static readonly List<string[]> prefabs = new List<string[]>();
		static readonly Dictionary<string, string> fields = new Dictionary<string, string>();
		static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		static readonly Dictionary<string, MethodInfo> methods = new Dictionary<string, MethodInfo>();
		static readonly Assembly engine = typeof(EngineHost).Assembly;
		static string nextScene;
		static AsyncOperation nextOp;
		static int depth;

		public static string ActiveScene { get; private set; } = "";

		public static string FirstScene => scenes.Count > 0 ? scenes[0][0] : "";

		// Lines: "scene NAME OBJECT/PATH: Script...", "prefab PATH [CHILD/PATH]: Script..." (the word hidden: the object starts inactive), "field [Owner/]Type.field = PREFAB".
		public static void LoadContent(string file)
		{
			scenes.Clear();
			prefabs.Clear();
			fields.Clear();
			loaded.Clear();
			foreach (var raw in File.ReadAllLines(file))
			{
				var line = raw.Trim();
				if (line.Length == 0 || line[0] == '#')
					continue;
				var words = line.Split(new[] { ' ' }, 2);
				if (words[0] == "field")
				{
					var kv = words[1].Split('=');
					fields[kv[0].Trim()] = kv[1].Trim();
					continue;
				}
				var colon = words[1].IndexOf(':');
				var head = words[1].Substring(0, colon).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
				var entry = new[] { head[0], head.Length > 1 ? head[1] : null, words[1].Substring(colon + 1) };
				(words[0] == "scene" ? scenes : prefabs).Add(entry);
			}
		}

		public static void Boot(string content)
		{
			LoadContent(content);
			foreach (var r in roots.ToArray())
				DestroyNow(r);
			LoadNow(FirstScene);
		}

		public static void Frame()
		{
			Time.frameCount++;
			// Every frame counts as exactly 1/30 s here, while Unity measures deltaTime from the
			// real time that has passed.
			Time.deltaTime = FrameTime;
			Time.time += FrameTime;
			foreach (var b in behaviours.ToArray())
				if (!b.started && !b.destroyed && b.isActiveAndEnabled)
				{
					b.started = true;
					Call(b, "Start");
				}
			// Only Start and Update run each frame; Unity also calls FixedUpdate and LateUpdate,
			// which nothing here calls.
			foreach (var b in behaviours.ToArray())
				if (b.started && !b.destroyed && b.isActiveAndEnabled)
					Call(b, "Update");
			foreach (var b in behaviours.ToArray())
				b.Tick();
			var due = doomed.Where(d => d.Value <= Time.time).ToList();
			doomed.RemoveAll(d => d.Value <= Time.time);
			foreach (var d in due)
				DestroyNow(d.Key);
			if (nextScene != null)
			{
				var name = nextScene;
				var op = nextOp;
				nextScene = null;
				nextOp = null;
				LoadNow(name);
				op.progress = 1;
				op.isDone = true;
			}
		}

		public static IEnumerable<GameObject> Objects(bool activeOnly)
		{
			var stack = new Stack<Transform>(roots.Select(r => r.transform).Reverse());
			while (stack.Count > 0)
			{
				var t = stack.Pop();
				if (activeOnly && !t.gameObject.activeInHierarchy)
					continue;
				yield return t.gameObject;
				for (int i = t.children.Count - 1; i >= 0; i--)
					stack.Push(t.children[i]);
			}
		}

		public static IEnumerable<T> Components<T>(GameObject g) => g.components.OfType<T>();

		public static string PathOf(GameObject g) => g.transform.parent == null ? g.name : PathOf(g.transform.parent.gameObject) + "/" + g.name;

		public static Type FindType(string name)
		{
			if (types.TryGetValue(name, out var found))
				return found;
			foreach (var a in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] all;
				try
				{
					all = a.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					all = e.Types.Where(x => x != null).ToArray();
				}
				var t = a.GetType(name) ?? all.FirstOrDefault(x => x.Name == name && typeof(Component).IsAssignableFrom(x));
				if (t != null)
					return types[name] = t;
			}
			return null;
		}

		public static MonoBehaviour Live(Type type) =>
			behaviours.Where(b => type.IsInstanceOfType(b) && !b.destroyed && !Root(b.gameObject).asset).OrderBy(b => b.isActiveAndEnabled ? 0 : 1).FirstOrDefault();

		static GameObject Root(GameObject g) => g.transform.parent == null ? g : Root(g.transform.parent.gameObject);

		internal static AsyncOperation RequestScene(string name)
		{
			nextScene = name;
			return nextOp = new AsyncOperation();
		}

		static void LoadNow(string name)
		{
			foreach (var r in roots.ToArray())
				if (!r.keep)
					DestroyNow(r);
			ActiveScene = name;
			var made = new List<GameObject>();
			var added = new List<Component>();
			foreach (var s in scenes.Where(s => s[0] == name))
			{
				var top = (s[1] ?? s[0]).Split(new[] { '/' }, 2);
				var root = made.Find(g => g.name == top[0]);
				if (root == null)
				{
					made.Add(root = new GameObject(top[0]));
					root.loading = true;
				}
				AddScripts(top.Length > 1 ? root.transform.Find(top[1]).gameObject : root, s[2], added);
			}
			foreach (var c in added)
				Fill(c);
			foreach (var r in made)
				r.loading = false;
			foreach (var r in made)
				if (r.activeSelf && !r.destroyed)
					Activate(r);
		}

		static void AddScripts(GameObject g, string names, List<Component> added)
		{
			foreach (var n in names.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
			{
				if (n == "hidden")
				{
					g.SetActive(false);
					continue;
				}
				var t = FindType(n);
				if (t == null)
					Debug.LogError("content: no script " + n);
				else
					added.Add(Add(g, t, false));
			}
		}

		static GameObject Prefab(string path)
		{
			if (loaded.TryGetValue(path, out var o) && o is GameObject p)
				return p;
			var g = new GameObject(path.Substring(path.LastIndexOf('/') + 1));
			roots.Remove(g);
			g.asset = true;
			loaded[path] = g;
			var added = new List<Component>();
			foreach (var s in prefabs.Where(s => s[0] == path))
				AddScripts(s[1] == null ? g : g.transform.Find(s[1]).gameObject, s[2], added);
			foreach (var c in added)
				Fill(c);
			return g;
		}

		internal static Object Load(string path, Type type)
		{
			// A path with no prefab in the content file still gives an empty GameObject, and other
			// types give a blank named instance, while Unity gives null for an asset it does not
			// have.
			if (type == typeof(Object) || type == typeof(GameObject))
				return Prefab(path);
			if (typeof(Component).IsAssignableFrom(type))
				return Prefab(path).GetComponent(type);
			var key = path + ":" + type.Name;
			if (!loaded.TryGetValue(key, out var o))
				loaded[key] = o = Blank(type, path.Substring(path.LastIndexOf('/') + 1));
			return o;
		}

		static Object Blank(Type type, string name)
		{
			var o = (Object)Activator.CreateInstance(type, true);
			o.name = name;
			return o;
		}

		internal static void Call(MonoBehaviour b, string name)
		{
			var key = b.GetType().FullName + ":" + name;
			if (!methods.TryGetValue(key, out var m))
			{
				for (var t = b.GetType(); m == null && t != typeof(MonoBehaviour); t = t.BaseType)
					m = t.GetMethod(name, All, null, Type.EmptyTypes, null);
				methods[key] = m;
			}
			try
			{
				// Any message method that returns an IEnumerator runs as a coroutine here, Awake
				// and Update included; Unity allows this for Start but logs an error for Awake or
				// Update.
				if (m?.Invoke(b, null) is IEnumerator routine)
					b.StartCoroutine(routine);
			}
			catch (TargetInvocationException e)
			{
				Debug.LogException(e.InnerException);
			}
		}

		internal static Component Add(GameObject g, Type type, bool fill)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c.owner = g;
			g.components.Add(c);
			if (c is MonoBehaviour b)
			{
				behaviours.Add(b);
				if (fill)
					Fill(b);
				if (g.activeInHierarchy)
				{
					b.awoken = true;
					Call(b, "Awake");
					if (b.enabled && !b.destroyed && g.activeInHierarchy)
						Call(b, "OnEnable");
				}
			}
			return c;
		}

		internal static void ActiveChanged(GameObject g, bool was)
		{
			if (g.activeInHierarchy == was)
				return;
			if (was)
				Deactivate(g);
			else
				Activate(g);
		}

		static void Activate(GameObject g)
		{
			foreach (var b in g.components.OfType<MonoBehaviour>().ToArray())
			{
				if (b.destroyed || !g.activeInHierarchy)
					continue;
				if (!b.awoken)
				{
					b.awoken = true;
					Call(b, "Awake");
				}
				if (b.enabled && !b.destroyed && g.activeInHierarchy)
					Call(b, "OnEnable");
			}
			foreach (var t in g.transform.children.ToArray())
				if (t.gameObject.activeSelf)
					Activate(t.gameObject);
		}

		static void Deactivate(GameObject g)
		{
			foreach (var b in g.components.OfType<MonoBehaviour>().ToArray())
			{
				if (b.enabled && b.awoken)
					Call(b, "OnDisable");
				b.StopAll();
			}
			foreach (var t in g.transform.children.ToArray())
				if (t.gameObject.activeSelf)
					Deactivate(t.gameObject);
		}

		internal static void KeepOnLoad(Object o)
		{
			var g = o as GameObject ?? (o as Component)?.gameObject;
			if (g != null && g.transform.parent == null)
				g.keep = true;
			else if (g != null)
				Debug.Log("Warning: DontDestroyOnLoad only works for root GameObjects or components on root GameObjects.");
		}

		internal static void DestroyLater(Object o, float t)
		{
			if (!(o is null))
				doomed.Add(new KeyValuePair<Object, float>(o, Time.time + t));
		}

		internal static void DestroyNow(Object o)
		{
			if (o is null || o.destroyed)
				return;
			if (o is GameObject g)
			{
				if (g.activeInHierarchy)
					Deactivate(g);
				Kill(g);
				if (g.transform.parent != null)
					g.transform.parent.children.Remove(g.transform);
				roots.Remove(g);
			}
			else if (o is Component c && !(o is Transform))
			{
				if (c is MonoBehaviour b && b.isActiveAndEnabled && b.awoken)
					Call(b, "OnDisable");
				End(c);
				c.gameObject.components.Remove(c);
			}
			else
				o.destroyed = true;
		}

		static void Kill(GameObject g)
		{
			g.destroyed = true;
			foreach (var t in g.transform.children.ToArray())
				Kill(t.gameObject);
			foreach (var c in g.components.ToArray())
				End(c);
		}

		static void End(Component c)
		{
			c.destroyed = true;
			if (c is MonoBehaviour b)
			{
				b.StopAll();
				b.invokes.Clear();
				behaviours.Remove(b);
				if (b.awoken)
					Call(b, "OnDestroy");
			}
		}

		// Placeholders: what a scene would have wired into a script's public and [SerializeField] fields.
		static void Fill(Component c)
		{
			if (!(c is MonoBehaviour) || c.destroyed || depth > 4)
				return;
			depth++;
			try
			{
				for (var t = c.GetType(); t != typeof(MonoBehaviour); t = t.BaseType)
					foreach (var f in t.GetFields(All))
						if ((f.IsPublic || f.CustomAttributes.Any(a => a.AttributeType.Name.StartsWith("SerializeField"))) && !f.IsNotSerialized && !f.IsInitOnly)
						{
							var wired = Mapped(c, f);
							if (wired != null && wired.StartsWith("./"))
								f.SetValue(c, Wired(c, f.FieldType, wired));
							else if (f.GetValue(c) == null && Placeholder(c, f) is object v)
								f.SetValue(c, v);
						}
			}
			finally
			{
				depth--;
			}
		}

		static object Placeholder(Component c, FieldInfo f)
		{
			var type = f.FieldType;
			if (type == typeof(string))
				return "";
			if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
				return Activator.CreateInstance(type);
			var prefab = Mapped(c, f);
			if (!type.IsArray)
				return Placeholder(c, f.Name, type, prefab);
			var elem = type.GetElementType();
			if (Placeholder(c, null, elem, null) == null)
				return null;
			// An unset array field gets ArrayLength (60) placeholder elements, while Unity
			// serializes an array the scene leaves unset with length 0.
			var a = Array.CreateInstance(elem, ArrayLength);
			for (int i = 0; i < a.Length; i++)
				a.SetValue(Placeholder(c, f.Name + i, elem, prefab), i);
			return a;
		}

		/// <summary>
		/// An unset reference field gets a placeholder: the prefab the content file names, a live
		/// script of that type, a blank Sprite or AudioClip, or the child named after the field;
		/// Unity leaves such a field null.
		/// </summary>
		static object Placeholder(Component c, string name, Type type, string prefab)
		{
			if (prefab != null)
				return type == typeof(GameObject) ? Prefab(prefab) : typeof(Component).IsAssignableFrom(type) ? Prefab(prefab).GetComponent(type) : null;
			bool component = typeof(Component).IsAssignableFrom(type) && !type.IsAbstract;
			if (type != typeof(GameObject) && !component && !(typeof(Object).IsAssignableFrom(type) && (type.Name == "Sprite" || type.Name == "AudioClip")))
				return null;
			if (name == null)
				return type;
			if (component && type.Assembly != engine && Live(type) is MonoBehaviour live)
				return live;
			if (!component && type != typeof(GameObject))
				return Blank(type, name);
			var g = c.transform.Find(name).gameObject;
			return component ? (object)g.GetComponent(type) : g;
		}

		// "field Script.field = ./A ./B": objects under the script's own that the scene wires in; a List takes them all.
		static object Wired(Component c, Type type, string paths)
		{
			var elem = type.IsArray ? type.GetElementType() : type.IsGenericType ? type.GetGenericArguments()[0] : type;
			var list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(elem));
			foreach (var p in paths.Split(' ', StringSplitOptions.RemoveEmptyEntries))
			{
				var g = c.transform.Find(p.Substring(2)).gameObject;
				list.Add(elem == typeof(GameObject) ? g : g.GetComponent(elem));
			}
			if (type.IsArray)
			{
				var a = Array.CreateInstance(elem, list.Count);
				list.CopyTo(a, 0);
				return a;
			}
			return type.IsGenericType ? list : list[0];
		}

		static string Mapped(Component c, FieldInfo f)
		{
			foreach (var key in new[] { c.GetType().Name + "." + f.Name, f.DeclaringType.Name + "." + f.Name })
			{
				for (var t = c.transform; t != null; t = t.parent)
					foreach (var s in t.gameObject.components)
						if (fields.TryGetValue(s.GetType().Name + "/" + key, out var p))
							return p;
				if (fields.TryGetValue(key, out var q))
					return q;
			}
			return null;
		}

		// Instantiate: copies the object with its components and children, references inside remapped to the copies.
		internal static Object Clone(Object original)
		{
			var src = original as GameObject ?? (original as Component)?.gameObject;
			if (src == null)
				return original.CloneAsset();
			var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
			var copy = CopyTree(src, map);
			copy.name = src.name + "(Clone)";
			foreach (var pair in map.ToArray())
				if (pair.Key is Component from)
					CopyFields(from, (Component)pair.Value, map);
			copy.loading = false;
			if (copy.activeSelf)
				Activate(copy);
			return (Object)map[original];
		}

		static GameObject CopyTree(GameObject src, Dictionary<object, object> map)
		{
			var g = new GameObject(src.name);
			g.loading = true;
			map[src] = g;
			g.transform.CopyFrom(src.transform);
			map[src.transform] = g.transform;
			foreach (var c in src.components.Skip(1))
				map[c] = Add(g, c.GetType(), false);
			foreach (var t in src.transform.children)
			{
				var child = CopyTree(t.gameObject, map);
				child.transform.parent = g.transform;
				child.loading = false;
			}
			if (!src.activeSelf)
				g.SetActive(false);
			return g;
		}

		static void CopyFields(Component from, Component to, Dictionary<object, object> map)
		{
			if (from is Behaviour b)
				((Behaviour)to).enabled = b.enabled;
			for (var t = from.GetType(); t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component) && t != typeof(Transform) && t != typeof(RectTransform); t = t.BaseType)
				foreach (var f in t.GetFields(All))
				{
					if (t.Assembly != engine && (!(f.IsPublic || f.CustomAttributes.Any(a => a.AttributeType.Name.StartsWith("SerializeField"))) || f.IsNotSerialized || !Serialized(f.FieldType)))
						continue;
					f.SetValue(to, CopyValue(f.GetValue(from), map, 0));
				}
		}

		static bool Serialized(Type t) =>
			t.IsPrimitive || t.IsEnum || t.IsValueType || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.Assembly == engine ||
			(t.IsArray ? Serialized(t.GetElementType()) : t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>) ? Serialized(t.GetGenericArguments()[0]) : Own(t) && !typeof(Delegate).IsAssignableFrom(t));

		static bool Own(Type t) => t.IsSerializable && !(t.Namespace ?? "").StartsWith("System");

		static object CopyValue(object v, Dictionary<object, object> map, int level)
		{
			if (v == null || v is string || v is Delegate || v.GetType().IsValueType || level > 8)
				return v is Delegate ? null : v;
			if (v is Object o)
				return map.TryGetValue(o, out var m) ? m : o;
			if (v is Array a)
			{
				var r = Array.CreateInstance(a.GetType().GetElementType(), a.Length);
				for (int i = 0; i < a.Length; i++)
					r.SetValue(CopyValue(a.GetValue(i), map, level + 1), i);
				return r;
			}
			var type = v.GetType();
			if (v is IList list && type.IsGenericType)
			{
				var r = (IList)Activator.CreateInstance(type);
				foreach (var e in list)
					if (!(e is Delegate))
						r.Add(CopyValue(e, map, level + 1));
				return r;
			}
			if (type.Assembly != engine && !Own(type))
				return v;
			var n = RuntimeHelpers.GetUninitializedObject(type);
			for (var t = type; t != null && t != typeof(object); t = t.BaseType)
				foreach (var f in t.GetFields(All))
					f.SetValue(n, CopyValue(f.GetValue(v), map, level + 1));
			return n;
		}
	}
}
