// The start: does the engine's part for the game's scripts. It builds a scene from its table,
// fills the scripts' public fields, runs frames and turns typed commands into button clicks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

namespace Host
{
	public static class Play
	{
		public const float FrameSeconds = 0.1f;
		static readonly Dictionary<string, GameObject> aliases = new Dictionary<string, GameObject>();
		static readonly Dictionary<string, Type> scriptTypes = typeof(XDesktopScript).Assembly.GetTypes()
			.Where(t => typeof(MonoBehaviour).IsAssignableFrom(t)).ToDictionary(t => t.Name);

		/// <summary>Loads a scene as Application.LoadLevel does at the end of a frame, then runs the
		/// scene's first frame.</summary>
		public static void Load(string scene)
		{
			Engine.Loader = Load;
			Engine.Clear(scene);
			aliases.Clear();
			if (Scenes.Tables.TryGetValue(scene, out var table)) Build(table());
			else Console.WriteLine("scene " + scene + ": not in this build, loaded empty");
			Engine.Loaded();
			Engine.Step(0f);
		}

		/// <summary>Any object of the scene by name or by a field name it stands for, active or not.</summary>
		public static GameObject Named(string name)
		{
			if (aliases.TryGetValue(name, out var go) && go) return go;
			return Engine.All().FirstOrDefault(o => o.name == name);
		}

		public static string Text(string name)
		{
			return Named(name).GetComponent<Text>().text;
		}

		/// <summary>Runs one typed command; false when the program is to end.</summary>
		public static bool Command(string line)
		{
			var words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0) return true;
			try
			{
				Run(words, line);
			}
			catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
			{
				Console.WriteLine("bad argument: " + line.Trim());
			}
			return words[0] != "quit" && !Engine.QuitRequested;
		}

		static void Run(string[] words, string line)
		{
			switch (words[0])
			{
			case "quit": break;
			case "click" when words.Length >= 3: Click(words[1], words[2], words.Length > 3 ? string.Join(" ", words.Skip(3)) : null); break;
			case "frames" when words.Length >= 2: Frames(int.Parse(words[1]), words.Length > 2 ? float.Parse(words[2], CultureInfo.InvariantCulture) : FrameSeconds); break;
			case "touch" when words.Length == 3: Touch(words[1], words[2]); break;
			case "axis" when words.Length == 3: Input.SetAxis(words[1], float.Parse(words[2], CultureInfo.InvariantCulture)); break;
			case "scene" when words.Length >= 2: Application.LoadLevel(string.Join(" ", words.Skip(1))); Engine.Step(FrameSeconds); break;
			case "show": Show(); break;
			default: Console.WriteLine("unknown command: " + line.Trim()); break;
			}
		}

		/// <summary>What a button's On Click does: a public method of one of the target's scripts, or
		/// SetActive; then one frame.</summary>
		public static void Click(string target, string method, string arg = null)
		{
			var go = Named(target);
			if (go == null)
			{
				Console.WriteLine("no object " + target + " in scene " + Application.loadedLevelName);
				return;
			}
			var args = arg == null ? new object[0] : new object[] { arg };
			if (method == "SetActive") go.SetActive(bool.Parse(arg));
			else
			{
				var script = go.components.OfType<MonoBehaviour>().FirstOrDefault(m =>
					m.GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance).Any(i => i.Name == method && i.GetParameters().Length == args.Length));
				if (script == null)
				{
					Console.WriteLine("no script on " + target + " has a method " + method);
					return;
				}
				Engine.Send(script, method, args);
			}
			Engine.Step(FrameSeconds);
		}

		public static void Frames(int count, float seconds = FrameSeconds)
		{
			for (int i = 0; i < count && !Engine.QuitRequested; i++) Engine.Step(seconds);
		}

		/// <summary>A contact: the object's scripts get OnTriggerEnter and OnCollisionExit with the
		/// other; then one frame.</summary>
		public static void Touch(string target, string other)
		{
			GameObject a = Named(target), b = Named(other);
			if (a == null || b == null)
			{
				Console.WriteLine("no object " + (a == null ? target : other) + " in scene " + Application.loadedLevelName);
				return;
			}
			foreach (var m in a.components.OfType<MonoBehaviour>().ToArray())
			{
				Engine.Send(m, "OnTriggerEnter", b.GetComponent<Collider>());
				Engine.Send(m, "OnCollisionExit", new Collision(b.GetComponent<Rigidbody>()));
			}
			Engine.Step(FrameSeconds);
		}

		/// <summary>Every active object, indented by depth, with its position where that is not
		/// zero and its text.</summary>
		public static void Show()
		{
			foreach (var root in Engine.roots) Show(root, 0);
		}

		static void Show(Transform t, int depth)
		{
			var go = t.gameObject;
			if (!go.activeSelf) return;
			var line = new string(' ', depth * 2) + go.name;
			var position = t.position;
			if (position.x != 0f || position.y != 0f || position.z != 0f) line += "  " + position;
			foreach (var c in go.components)
			{
				if (c is Text text && text.text != "") line += "  \"" + text.text.Replace("\n", "\\n") + "\"";
				if (c is Button button && !button.interactable) line += "  [off]";
				if (c is UIBarScript bar) line += string.Format(CultureInfo.InvariantCulture, "  [bar {0:0.00}]", bar.NewValue);
			}
			Console.WriteLine(line);
			foreach (var child in t.children) Show(child, depth + 1);
		}

		/// <summary>A scene table: one object a line, indented one space a level; then its words:
		/// ":Script" (one a script), "=Name" (a field name it stands for), "-" (starts inactive),
		/// "off" (a button not interactable), "Field=value" (tag, pos or a script's field), and
		/// "text" in double quotes last. "~" in a name is a space.</summary>
		static void Build(string table)
		{
			var parents = new List<Transform>();
			foreach (var raw in table.Split('\n'))
			{
				if (raw.Trim() == "") continue;
				int depth = raw.Length - raw.TrimStart(' ').Length;
				var line = raw.Trim();
				string text = null;
				int quote = line.IndexOf('"');
				if (quote >= 0)
				{
					text = line.Substring(quote + 1, line.LastIndexOf('"') - quote - 1).Replace("\\n", "\n");
					line = line.Substring(0, quote);
				}
				var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
				var go = new GameObject(words[0].Replace('~', ' '));
				if (depth > 0) go.transform.parent = parents[depth - 1];
				if (parents.Count > depth) parents.RemoveRange(depth, parents.Count - depth);
				parents.Add(go.transform);
				foreach (var word in words.Skip(1).Where(w => w.StartsWith(":")))
					go.AddComponent(scriptTypes[word.Substring(1)]);
				foreach (var word in words.Skip(1))
				{
					if (word == "-") go.SetActive(false);
					else if (word == "off") go.GetComponent<Button>().interactable = false;
					else if (word.StartsWith("=")) aliases[word.Substring(1)] = go;
					else if (word.StartsWith("tag=")) go.tag = word.Substring(4);
					else if (word.StartsWith("pos=")) go.transform.localPosition = Vector(word.Substring(4));
					else if (word.Contains('=')) SetField(go, word.Substring(0, word.IndexOf('=')), word.Substring(word.IndexOf('=') + 1));
				}
				if (text != null) go.GetComponent<Text>().text = text;
			}
			FillFields();
		}

		/// <summary>A script's empty GameObject field gets the scene's object of that name, else a
		/// new child of the script's object; an empty AudioClip field a blank clip.</summary>
		static void FillFields()
		{
			foreach (var go in Engine.All().ToList())
				foreach (var script in go.components.OfType<MonoBehaviour>().ToList())
					foreach (var field in script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
					{
						if (field.GetValue(script) != null) continue;
						if (field.FieldType == typeof(GameObject))
						{
							var found = Named(field.Name);
							if (found == null)
							{
								found = new GameObject(field.Name);
								found.transform.parent = go.transform;
							}
							field.SetValue(script, found);
						}
						else if (field.FieldType == typeof(AudioClip))
							field.SetValue(script, new AudioClip { name = field.Name });
					}
		}

		static void SetField(GameObject go, string name, string value)
		{
			foreach (var script in go.components.OfType<MonoBehaviour>())
			{
				var field = script.GetType().GetField(name);
				if (field == null) continue;
				field.SetValue(script, field.FieldType == typeof(Vector3) ? Vector(value)
					: Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
				return;
			}
		}

		static Vector3 Vector(string value)
		{
			var v = value.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
			return new Vector3(v[0], v[1], v[2]);
		}
	}
}
