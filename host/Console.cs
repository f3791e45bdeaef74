/*
 * Runs one line of text at a time against the game through EngineHost. Commands can read the
 * screen's texts, fill input fields, click buttons or toggles, press keys, wait a number of
 * seconds, or call a method by reflection. Run splits each line into a command name, a first
 * argument and the rest of the line. Every failure is logged and answered with a single error
 * line. Frames advances the engine at real-time pace, and Quit is the flag the caller's loop reads
 * to stop.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	// The console's commands, shared by the program and the tests.
	public class Console
	{
		/// <summary>
		/// Set only by the quit command; the loop that feeds Run polls it to stop.
		/// </summary>
		public bool Quit { get; private set; }

		public void Boot(string contentPath)
		{
			// Loaded by name before EngineHost.Boot runs, so the assembly is already in the domain
			// when booting starts.
			Assembly.Load("Assembly-CSharp");
			EngineHost.Boot(contentPath);
		}

		public void Frames(int n)
		{
			// Frames keep pace with the clock, as the code also times things with DateTime.Now.
			for (int i = 0; i < n; i++)
			{
				var start = DateTime.Now;
				EngineHost.Frame();
				// This is the time left in the frame's budget. With FrameTime 0.02 s and a frame
				// that took 5 ms, 15 ms are left to sleep. A frame that overran gives a negative
				// span, so there is no sleep and no catch-up later.
				var left = TimeSpan.FromSeconds(EngineHost.FrameTime) - (DateTime.Now - start);
				if (left > TimeSpan.Zero)
					Thread.Sleep(left);
			}
		}

		/// <summary>
		/// Rounds to whole frames with Math.Round's default round-half-to-even. At 0.02 s per
		/// frame, 1 s gives 50 frames, while 0.01 s gives 0.5, which rounds to 0 frames.
		/// </summary>
		public void Wait(float seconds) => Frames((int)Math.Round(seconds / EngineHost.FrameTime));

		public string Run(string line)
		{
			// Splits into at most three words: the command, the first argument, and the rest of
			// the line kept whole. So "type Name hello world" gives "hello world" as the text.
			var words = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
				return "";
			// The catch handles a missing argument (words[1] out of range), a bad number or enum
			// name, and any reflection failure. It logs the inner exception of a
			// TargetInvocationException rather than the wrapper.
			try
			{
				switch (words[0])
				{
					case "screen": return Screen();
					case "type": return Type(words[1], words.Length > 2 ? words[2] : "");
					case "click": return Click(words[1]);
					case "call": return Call(words[1], words.Length > 2 ? words[2] : "");
					case "key":
						Input.Press((KeyCode)Enum.Parse(typeof(KeyCode), words[1], true));
						return "";
					case "wait":
						// The invariant culture makes "0.5" parse the same whatever the machine's
						// locale.
						Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
						return "";
					case "quit":
						Quit = true;
						return "";
				}
				// Command names are matched case-sensitively, so "Screen" lands here.
				return "unknown command: " + words[0] + "\n";
			}
			catch (Exception e)
			{
				Debug.LogException(e is TargetInvocationException t ? t.InnerException : e);
				return "error: " + line + "\n";
			}
		}

		/// <summary>
		/// Starts with the active scene's name, then writes one line for each enabled Text and each
		/// InputField, prefixed with its object's path.
		/// </summary>
		string Screen()
		{
			var s = new StringBuilder("scene " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name + "\n");
			foreach (var g in EngineHost.Objects(true))
			{
				foreach (var t in EngineHost.Components<Text>(g).Where(c => c.enabled))
					s.Append(EngineHost.PathOf(g) + ": " + Show(t.text) + "\n");
				foreach (var f in EngineHost.Components<InputField>(g))
					s.Append(EngineHost.PathOf(g) + " [input]: " + Show(f.text) + "\n");
			}
			return s.ToString();
		}

		/// <summary>
		/// Turns null into empty text and each newline into a literal backslash-n, so every entry
		/// stays on one output line.
		/// </summary>
		static string Show(string text) => (text ?? "").Replace("\n", "\\n");

		/// <summary>
		/// Returns the last component of type T on any object whose path matches, in the order
		/// EngineHost.Objects(true) yields them. Returns null when nothing matches.
		/// </summary>
		static T Last<T>(string path) where T : Component =>
			EngineHost.Objects(true).Where(g => Match(g, path)).SelectMany(EngineHost.Components<T>).LastOrDefault();

		static bool Match(GameObject g, string path)
		{
			var p = EngineHost.PathOf(g);
			// Matches the whole path or whole trailing segments. "OK" and "Dialog/OK" both match
			// "Canvas/Dialog/OK", but "OK" does not match "Canvas/NotOK".
			return p == path || p.EndsWith("/" + path);
		}

		string Type(string path, string text)
		{
			var f = Last<InputField>(path);
			if (f == null)
				return "no input " + path + "\n";
			f.text = text;
			// Looks up a public field named onEndEdit by reflection and, when it exists and is
			// set, calls its Invoke with the new text. Otherwise only the text changes.
			var end = f.GetType().GetField("onEndEdit")?.GetValue(f);
			end?.GetType().GetMethod("Invoke").Invoke(end, new object[] { text });
			return "";
		}

		string Click(string path)
		{
			var g = EngineHost.Objects(false).Where(o => Match(o, path) && EngineHost.Components<Selectable>(o).Any(c => c is Button || c is Toggle))
				.OrderBy(o => o.activeInHierarchy).LastOrDefault();
			if (g == null)
				return "no button " + path + "\n";
			// A target that is found but inactive, or that has any non-interactable Selectable, is
			// reported instead of clicked.
			if (!g.activeInHierarchy || EngineHost.Components<Selectable>(g).Any(c => !c.interactable))
				return "button " + path + " is hidden or not interactable\n";
			// Every Button on the object has its onClick invoked, and every Toggle on it is
			// flipped.
			foreach (var c in EngineHost.Components<Selectable>(g))
				if (c is Button b)
					b.onClick.Invoke();
				else if (c is Toggle t)
					t.isOn = !t.isOn;
			return "";
		}

		string Call(string target, string rest)
		{
			// The type name is everything before the last dot: "Ns.Shop.Open" looks up type
			// "Ns.Shop" and method "Open". With no dot, LastIndexOf gives -1, Substring throws,
			// and Run answers with an error line.
			int dot = target.LastIndexOf('.');
			var type = EngineHost.FindType(target.Substring(0, dot));
			var args = rest.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
			// Takes the first method with that name and argument count, at any visibility,
			// instance or static. Arguments come from splitting the rest on spaces, so no argument
			// can contain a space.
			var m = type?.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
				.FirstOrDefault(x => x.Name == target.Substring(dot + 1) && x.GetParameters().Length == args.Length);
			if (m == null)
				return "no method " + target + "\n";
			// Instance methods run on the object EngineHost.Live returns; static methods get a
			// null target.
			var live = m.IsStatic ? null : EngineHost.Live(type);
			if (!m.IsStatic && live == null)
				return "no live " + type.Name + "\n";
			// Enum arguments are parsed by member name, case-sensitively. Other types go through
			// Convert.ChangeType with the invariant culture. A GameObject path that matches
			// nothing is passed as null.
			var ps = m.GetParameters();
			// A GameObject argument is named by its path, as a scene's button passes an object.
			var values = ps.Select((p, i) => p.ParameterType == typeof(GameObject) ? EngineHost.Objects(true).LastOrDefault(g => Match(g, args[i]))
				: p.ParameterType.IsEnum ? Enum.Parse(p.ParameterType, args[i]) : Convert.ChangeType(args[i], p.ParameterType, CultureInfo.InvariantCulture)).ToArray();
			var result = m.Invoke(live, values);
			// A returned IEnumerator is started as a coroutine on the live object, so it runs over
			// the following frames and prints nothing. Any other non-void result is printed, and a
			// null result prints as an empty line.
			if (result is IEnumerator routine)
				live.StartCoroutine(routine);
			else if (m.ReturnType != typeof(void))
				return result + "\n";
			return "";
		}
	}
}
