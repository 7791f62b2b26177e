// Stand-in for the Unity engine: not Unity. Values, settings, time, input, the save (PlayerPrefs:
// in memory; the start loads it from a file and saves it back, so it lasts between runs), the
// application and the sound, animation and physics components, with only the members the game's
// scripts call. No rendering, physics or input device.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}

		public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
		public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
		public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
		public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
		public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", x, y, z); }
	}

	public struct Color
	{
		public float r, g, b, a;

		public Color(float r, float g, float b, float a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}

		public static Color green { get { return new Color(0f, 1f, 0f, 1f); } }
		public static Color yellow { get { return new Color(1f, 0.92156863f, 0.015686275f, 1f); } }
		public static Color red { get { return new Color(1f, 0f, 0f, 1f); } }
		public static Color black { get { return new Color(0f, 0f, 0f, 1f); } }
	}

	public static class Mathf
	{
		public static int FloorToInt(float f) { return (int)Math.Floor(f); }
		public static float Clamp(float value, float min, float max) { return value < min ? min : value > max ? max : value; }
	}

	public static class Time
	{
		/// <summary>Seconds of the current frame, set by the frame loop.</summary>
		public static float deltaTime { get; internal set; }
	}

	public static class Input
	{
		static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static float GetAxis(string axisName)
		{
			return axes.TryGetValue(axisName, out var v) ? v : 0f;
		}

		/// <summary>No input device here: the start sets what an axis reads.</summary>
		public static void SetAxis(string axisName, float value)
		{
			axes[axisName] = value;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	/// <summary>The save, in memory; the start loads it from a file and saves it back. One typed value
	/// a key: a read with another type gives that type's default, as in Unity.</summary>
	public static class PlayerPrefs
	{
		static readonly Dictionary<string, object> values = new Dictionary<string, object>();

		public static int GetInt(string key) { return values.TryGetValue(key, out var v) && v is int i ? i : 0; }
		public static float GetFloat(string key) { return values.TryGetValue(key, out var v) && v is float f ? f : 0f; }
		public static string GetString(string key) { return values.TryGetValue(key, out var v) && v is string s ? s : ""; }
		public static void SetInt(string key, int value) { values[key] = value; }
		public static void SetFloat(string key, float value) { values[key] = value; }
		public static void SetString(string key, string value) { values[key] = value; }
		public static void DeleteAll() { values.Clear(); }

		/// <summary>Reads the values the start saved to path, each key with its type; none when the
		/// file is not there.</summary>
		public static void Load(string path)
		{
			if (!File.Exists(path)) return;
			var saved = JsonSerializer.Deserialize<Saved>(File.ReadAllText(path));
			foreach (var kv in saved.Ints) values[kv.Key] = kv.Value;
			foreach (var kv in saved.Floats) values[kv.Key] = kv.Value;
			foreach (var kv in saved.Strings) values[kv.Key] = kv.Value;
		}

		public static void Save(string path)
		{
			var saved = new Saved();
			foreach (var kv in values)
			{
				if (kv.Value is int i) saved.Ints[kv.Key] = i;
				else if (kv.Value is float f) saved.Floats[kv.Key] = f;
				else saved.Strings[kv.Key] = (string)kv.Value;
			}
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, JsonSerializer.Serialize(saved));
		}

		class Saved
		{
			public Dictionary<string, int> Ints { get; set; } = new Dictionary<string, int>();
			public Dictionary<string, float> Floats { get; set; } = new Dictionary<string, float>();
			public Dictionary<string, string> Strings { get; set; } = new Dictionary<string, string>();
		}
	}

	public enum SystemLanguage
	{
		Arabic, Bulgarian, Catalan, Chinese, Danish, Dutch, English, French, German, Italian,
		Portuguese, Romanian, Russian, Spanish, ChineseSimplified, ChineseTraditional, Unknown
	}

	public static class Application
	{
		/// <summary>Switches scene at the end of the frame, through the loader the start registers.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingLevel = name;
		}

		public static string loadedLevelName { get { return Engine.loadedLevel; } }

		public static void Quit()
		{
			Engine.QuitRequested = true;
		}

		/// <summary>From the process's UI culture.</summary>
		public static SystemLanguage systemLanguage
		{
			get
			{
				var culture = CultureInfo.CurrentUICulture;
				switch (culture.TwoLetterISOLanguageName)
				{
				case "ar": return SystemLanguage.Arabic;
				case "bg": return SystemLanguage.Bulgarian;
				case "ca": return SystemLanguage.Catalan;
				case "zh": return culture.Name.Contains("Hant") || culture.Name.EndsWith("TW") || culture.Name.EndsWith("HK") ? SystemLanguage.ChineseTraditional : SystemLanguage.ChineseSimplified;
				case "da": return SystemLanguage.Danish;
				case "nl": return SystemLanguage.Dutch;
				case "en": return SystemLanguage.English;
				case "fr": return SystemLanguage.French;
				case "de": return SystemLanguage.German;
				case "it": return SystemLanguage.Italian;
				case "pt": return SystemLanguage.Portuguese;
				case "ro": return SystemLanguage.Romanian;
				case "ru": return SystemLanguage.Russian;
				case "es": return SystemLanguage.Spanish;
				default: return SystemLanguage.Unknown;
				}
			}
		}
	}

	public static class QualitySettings
	{
		static int level;

		public static void SetQualityLevel(int index, bool applyExpensiveChanges) { level = index; }
		public static int GetQualityLevel() { return level; }
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public class AudioClip : Object
	{
	}

	/// <summary>No sound device: what was played is recorded.</summary>
	public class AudioSource : Behaviour
	{
		public readonly List<AudioClip> Played = new List<AudioClip>();
		public static readonly List<AudioClip> PlayedAtPoint = new List<AudioClip>();

		public void PlayOneShot(AudioClip clip, float volumeScale) { Played.Add(clip); }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) { PlayedAtPoint.Add(clip); }

		internal override Component Clone()
		{
			return new AudioSource();
		}
	}

	/// <summary>Nothing is animated: what was played is recorded.</summary>
	public class Animation : Behaviour
	{
		public readonly List<string> Played = new List<string>();

		public bool Play() { Played.Add(""); return true; }
		public bool Play(string animation) { Played.Add(animation); return true; }

		internal override Component Clone()
		{
			return new Animation();
		}
	}

	public class CanvasGroup : Behaviour
	{
		public float alpha = 1f;
	}

	public class Collider : Component
	{
	}

	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public Vector3 position { get { return transform.position; } set { transform.position = value; } }
	}

	public class Collision
	{
		public readonly Rigidbody rigidbody;

		public Collision(Rigidbody rigidbody)
		{
			this.rigidbody = rigidbody;
		}
	}
}
