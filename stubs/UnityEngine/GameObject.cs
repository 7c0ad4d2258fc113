// Stand-in for the Unity engine, which is not rebuilt here: GameObjects and their components, and the
// frame that a host runs over the scene, calling Start once and then Update on each active
// MonoBehaviour, found by name as Unity does.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class GameObject : Object
	{
		internal static readonly List<GameObject> scene = new List<GameObject>();
		internal List<Component> components = new List<Component>();
		public string name;
		public Transform transform;
		private bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			scene.Add(this);
			transform = AddComponent<Transform>();
		}

		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return active; } }

		public void SetActive(bool value)
		{
			active = value;
		}

		/// <summary>
		/// Adds the components that the type's RequireComponent attributes name first, where missing.
		/// </summary>
		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent required in type.GetCustomAttributes(typeof(RequireComponent), true))
			{
				if (GetComponent(required.requiredComponent) == null) AddComponent(required.requiredComponent);
			}
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>()
		{
			return (T)(object)GetComponent(typeof(T));
		}

		/// <summary>
		/// The first component of that type, or that implements it when it is an interface; null when none.
		/// </summary>
		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public static void RunFrame()
		{
			foreach (var gameObject in scene.ToArray().Where(gameObject => gameObject.active))
			{
				foreach (var behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
				{
					if (!behaviour.started)
					{
						behaviour.started = true;
						Call(behaviour, "Start");
					}
					Call(behaviour, "Update");
				}
			}
		}

		static void Call(MonoBehaviour behaviour, string name)
		{
			var method = behaviour.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			if (method != null) method.Invoke(behaviour, null);
		}
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class MonoBehaviour : Component
	{
		internal bool started;
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class AudioSource : Component
	{
	}
}
