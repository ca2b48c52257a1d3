// Not part of Unity: the engine stand-in's own loop, which the host program drives. It holds the
// loaded scene's objects, runs the script messages in Unity's order (Awake, OnEnable, Start, Update,
// coroutines, animators, OnGUI), loads scenes through the host's builder, and keeps the frame's draw
// list and the log.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		/// <summary>The host's scene builder: creates the named scene's objects, false if there is none.</summary>
		public static Func<string, bool> BuildScene;
		/// <summary>The last frame's draw list, one line a call.</summary>
		public static List<string> DrawList = new List<string>();
		/// <summary>Log lines not yet read by the host.</summary>
		public static List<string> Log = new List<string>();
		public static bool QuitRequested;
		static int frameCount;

		internal static float time;
		internal static string pendingScene;
		internal static Dictionary<string, GameObject> prefabs = new Dictionary<string, GameObject>();
		static List<GameObject> objects = new List<GameObject>();
		static List<Coroutine> coroutines = new List<Coroutine>();
		static HashSet<Component> started = new HashSet<Component>();
		static List<Component> building;

		/// <summary>A new run: no scene, no prefabs, time at normal speed, profile read again from its file.</summary>
		public static void Reset()
		{
			objects.Clear();
			coroutines.Clear();
			started.Clear();
			prefabs.Clear();
			Log.Clear();
			DrawList.Clear();
			building = null;
			pendingScene = null;
			QuitRequested = false;
			frameCount = 0;
			time = 0;
			Time.timeScale = 1;
			Time.deltaTime = 0;
			Application.loadedLevelName = string.Empty;
			Input.Clear();
			PlayerPrefs.Forget();
		}

		/// <summary>A prefab registered for Resources.Load: outside the scene, its scripts never run.</summary>
		public static GameObject Prefab(string path, string name, string tag)
		{
			GameObject prefab = new GameObject(name, false);
			prefab.tag = tag;
			prefabs[path] = prefab;
			return prefab;
		}

		/// <summary>A touch at GUI pixel (x, y), origin top left: down on the next frame, held until Release.</summary>
		public static void Touch(float x, float y)
		{
			Input.mousePosition = new Vector3(x, Screen.height - y, 0);
			Input.held = true;
			Input.down = true;
		}

		public static void Release()
		{
			Input.held = false;
		}

		/// <summary>A key pressed (down on the next frame, held until released) or released.</summary>
		public static void Key(KeyCode key, bool pressed)
		{
			if (pressed && Input.keys.Add(key))
				Input.keysDown.Add(key);
			else if (!pressed)
				Input.keys.Remove(key);
		}

		/// <summary>Every object of the loaded scene.</summary>
		public static List<GameObject> Objects
		{
			get { return objects; }
		}

		/// <summary>Runs one frame of `step` seconds of real time.</summary>
		public static void Frame(float step)
		{
			frameCount++;
			if (pendingScene != null)
				Load();
			Time.deltaTime = step * Time.timeScale;
			time += Time.deltaTime;

			List<Component> live = Live();
			foreach (Component c in live)
				if (started.Add(c))
					Call(c, "Start");
			foreach (Component c in live)
				Call(c, "Update");

			foreach (Coroutine co in coroutines.ToArray())
				if (co.yieldedFrame < frameCount && time >= co.resumeAt && coroutines.Contains(co))
					Resume(co);

			foreach (Component c in Live())
				if (c is Animator animator)
					animator.Advance(Time.deltaTime);

			DrawList.Clear();
			foreach (Component c in Live())
				Call(c, "OnGUI");
			Input.EndFrame();
		}

		static void Load()
		{
			string name = pendingScene;
			pendingScene = null;
			objects.Clear();
			coroutines.Clear();
			started.Clear();
			Application.loadedLevelName = name;
			building = new List<Component>();
			bool found = BuildScene != null && BuildScene(name);
			List<Component> created = building;
			building = null;
			if (!found)
				Debug.LogWarning("Level '" + name + "' couldn't be loaded because it has not been added to the build settings.");
			foreach (Component c in created)
				Wake(c);
		}

		static List<Component> Live()
		{
			List<Component> live = new List<Component>();
			foreach (GameObject go in objects.ToArray())
				if (go.activeSelf)
					live.AddRange(go.components);
			return live;
		}

		internal static void Add(GameObject go)
		{
			objects.Add(go);
		}

		internal static void Created(Component c)
		{
			if (!objects.Contains(c.gameObject))
				return;
			if (building != null)
				building.Add(c);
			else
				Wake(c);
		}

		static void Wake(Component c)
		{
			Call(c, "Awake");
			Call(c, "OnEnable");
		}

		internal static GameObject FindWithTag(string tag)
		{
			foreach (GameObject go in objects)
				if (go.activeSelf && go.tag == tag)
					return go;
			return null;
		}

		/// <summary>Calls a script message, private included; an exception is logged as Unity does.</summary>
		internal static bool Call(Component c, string message)
		{
			MethodInfo m = c.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			if (m == null)
				return false;
			try
			{
				m.Invoke(c, null);
			}
			catch (TargetInvocationException e)
			{
				LogException(e.InnerException);
			}
			return true;
		}

		internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
		{
			Coroutine co = new Coroutine { routine = routine, owner = owner };
			coroutines.Add(co);
			Resume(co);
			return co;
		}

		static void Resume(Coroutine co)
		{
			bool more;
			try
			{
				more = co.routine.MoveNext();
			}
			catch (Exception e)
			{
				LogException(e);
				more = false;
			}
			if (!more)
			{
				coroutines.Remove(co);
				return;
			}
			WaitForSeconds wait = co.routine.Current as WaitForSeconds;
			co.resumeAt = time + (wait != null ? wait.seconds : 0);
			co.yieldedFrame = frameCount;
		}

		static void LogException(Exception e)
		{
			Log.Add(e.GetType().Name + ": " + e.Message + " " + (e.StackTrace ?? string.Empty).Split('\n')[0].Trim());
		}
	}
}
