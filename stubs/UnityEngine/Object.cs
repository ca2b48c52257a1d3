// Stand-in for the Unity engine's objects (Object, GameObject, Component, Transform, MonoBehaviour,
// Camera): only the members that the game's scripts call, plus what the host needs to build scenes.
// Not Unity; the engine itself is not rebuilt here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// A new object named "name(Clone)" with the same tag, each component copied field by field;
		/// references to the original's own components (or to the original) point at the clone's.
		/// Then the clone's Awake and OnEnable run.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			GameObject source = original as GameObject;
			if (source == null)
				throw new ArgumentException("The Object you want to instantiate is null.");
			GameObject clone = new GameObject(source.name + "(Clone)", false);
			clone.tag = source.tag;
			clone.activeSelf = source.activeSelf;
			Dictionary<object, object> map = new Dictionary<object, object>();
			map[source] = clone;
			foreach (Component c in source.components)
			{
				Component copy = c is Transform ? clone.transform : (Component)Activator.CreateInstance(c.GetType(), true);
				copy.gameObject = clone;
				if (!(c is Transform))
					clone.components.Add(copy);
				map[c] = copy;
			}
			foreach (Component c in source.components)
				for (Type t = c.GetType(); t != typeof(Component); t = t.BaseType)
					foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					{
						object value = f.GetValue(c);
						f.SetValue(map[c], value != null && map.ContainsKey(value) ? map[value] : value);
					}
			Engine.Add(clone);
			foreach (Component c in clone.components.ToArray())
				Engine.Created(c);
			return clone;
		}
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public bool activeSelf = true;
		public Transform transform;
		internal List<Component> components = new List<Component>();

		/// <summary>A scene object: the host's scene builder creates these.</summary>
		public GameObject(string name) : this(name, true)
		{
		}

		internal GameObject(string name, bool inScene)
		{
			this.name = name;
			transform = new Transform();
			transform.gameObject = this;
			components.Add(transform);
			if (inScene)
				Engine.Add(this);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type componentType)
		{
			Component component = (Component)Activator.CreateInstance(componentType);
			component.gameObject = this;
			components.Add(component);
			Engine.Created(component);
			return component;
		}

		public T GetComponent<T>() where T : class
		{
			foreach (Component c in components)
				if (c is T found)
					return found;
			return null;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}

		/// <summary>Calls the named method, private included, on each component of this object.</summary>
		public void SendMessage(string methodName)
		{
			bool received = false;
			foreach (Component c in components.ToArray())
				received |= Engine.Call(c, methodName);
			if (!received)
				Debug.LogWarning("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.FindWithTag(tag);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T>() where T : class
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		/// <summary>The direction the object faces; LookAt turns it towards a target.</summary>
		public Vector3 forward = new Vector3(0, 0, 1);

		public void LookAt(Transform target)
		{
			Vector3 d = target.position - position;
			float length = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
			if (length > 0)
				forward = d * (1f / length);
		}
	}

	public class Behaviour : Component
	{
	}

	public class Camera : Behaviour
	{
	}

	public class Coroutine
	{
		internal IEnumerator routine;
		internal MonoBehaviour owner;
		internal float resumeAt;
		internal int yieldedFrame;
	}

	public class MonoBehaviour : Behaviour
	{
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			return Engine.StartCoroutine(this, routine);
		}

		public static void print(object message)
		{
			Debug.Log(message);
		}
	}
}
