// Stand-in for the Unity engine's platform classes (Application, Screen, Input, Time, Resources,
// PlayerPrefs, Debug, Random): only the members that the game's scripts call. Not Unity.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName { get; internal set; } = string.Empty;

		/// <summary>The old scene is dropped and the named one built at the start of the next frame.</summary>
		public static void LoadLevel(string name)
		{
			Engine.pendingScene = name;
		}

		public static void LoadLevelAsync(string name)
		{
			LoadLevel(name);
		}

		public static void Quit()
		{
			Engine.QuitRequested = true;
		}

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL " + url);
		}
	}

	public static class Screen
	{
		public static int width
		{
			get { return 1920; }
		}

		public static int height
		{
			get { return 1080; }
		}

		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		internal static bool held, down;
		internal static HashSet<KeyCode> keys = new HashSet<KeyCode>(), keysDown = new HashSet<KeyCode>();

		/// <summary>Origin at the bottom left of the screen, as in Unity.</summary>
		public static Vector3 mousePosition;

		public static bool GetMouseButtonDown(int button)
		{
			return button == 0 && down;
		}

		public static bool GetMouseButton(int button)
		{
			return button == 0 && held;
		}

		public static bool GetKey(KeyCode key)
		{
			return keys.Contains(key);
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return keysDown.Contains(key);
		}

		internal static void EndFrame()
		{
			down = false;
			keysDown.Clear();
		}

		internal static void Clear()
		{
			held = false;
			down = false;
			keys.Clear();
			keysDown.Clear();
		}
	}

	public static class Time
	{
		/// <summary>The frame's step of real time times timeScale.</summary>
		public static float deltaTime;
		public static float timeScale = 1;
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Resources
	{
		/// <summary>
		/// A prefab the host registered under the path, else a Texture named by the path when
		/// Resources/path.png lies beside the build output, else null.
		/// </summary>
		public static Object Load(string path)
		{
			GameObject prefab;
			if (Engine.prefabs.TryGetValue(path, out prefab))
				return prefab;
			if (File.Exists(Path.Combine(AppContext.BaseDirectory, "Resources", path + ".png")))
				return new Texture { name = path };
			return null;
		}
	}

	/// <summary>
	/// Values in memory; Save writes them to the file named by the PLAYERPREFS_FILE environment
	/// variable (playerprefs.txt in the working directory by default), which the next run reads.
	/// </summary>
	public static class PlayerPrefs
	{
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (File.Exists(FilePath))
						foreach (string line in File.ReadAllLines(FilePath))
						{
							string[] part = line.Split('\t');
							if (part.Length == 3)
								values[part[0]] = part[1] == "int" ? (object)int.Parse(part[2], CultureInfo.InvariantCulture) : float.Parse(part[2], CultureInfo.InvariantCulture);
						}
				}
				return values;
			}
		}

		static string FilePath
		{
			get { return Environment.GetEnvironmentVariable("PLAYERPREFS_FILE") ?? "playerprefs.txt"; }
		}

		/// <summary>A key stored with another type reads as the default, as in Unity.</summary>
		public static float GetFloat(string key, float defaultValue)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is float f ? f : defaultValue;
		}

		public static int GetInt(string key, int defaultValue)
		{
			object value;
			return Values.TryGetValue(key, out value) && value is int i ? i : defaultValue;
		}

		public static void SetFloat(string key, float value)
		{
			Values[key] = value;
		}

		public static void SetInt(string key, int value)
		{
			Values[key] = value;
		}

		public static void Save()
		{
			List<string> lines = new List<string>();
			foreach (KeyValuePair<string, object> pair in Values)
				lines.Add(pair.Key + (pair.Value is int i ? "\tint\t" + i.ToString(CultureInfo.InvariantCulture) : "\tfloat\t" + ((float)pair.Value).ToString("R", CultureInfo.InvariantCulture)));
			File.WriteAllLines(FilePath, lines);
		}

		internal static void Forget()
		{
			values = null;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Engine.Log.Add(message == null ? "Null" : message.ToString());
		}

		public static void LogWarning(object message)
		{
			Engine.Log.Add("warning: " + message);
		}
	}

	public static class Random
	{
		static System.Random random = new System.Random();

		/// <summary>The maximum is excluded.</summary>
		public static int Range(int min, int max)
		{
			return max <= min ? min : random.Next(min, max);
		}
	}
}
