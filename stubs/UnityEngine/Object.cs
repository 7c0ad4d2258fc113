// Stand-in for the Unity engine, which is not rebuilt here: Object, with the copying and destroying that
// a scene needs, and Resources, to which the host hands the prefabs that a Unity project would hold.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Copies a prefab: the original and every GameObject or component that it reaches, with the
		/// copies' references to each other pointing at the copies. The copied GameObjects join the scene.
		/// </summary>
		public static Object Instantiate(Object original)
		{
			var reached = new HashSet<Object>();
			Reach(original, reached);
			var copies = new Dictionary<Object, Object>();
			foreach (var found in reached)
			{
				copies[found] = (Object)found.MemberwiseClone();
			}
			foreach (var copy in copies.Values)
			{
				foreach (var field in Fields(copy))
				{
					var value = field.GetValue(copy) as Object;
					if (value != null && copies.ContainsKey(value)) field.SetValue(copy, copies[value]);
				}
				var gameObject = copy as GameObject;
				if (gameObject != null)
				{
					gameObject.components = gameObject.components.ConvertAll(component => (Component)copies[component]);
					GameObject.scene.Add(gameObject);
				}
			}
			return copies[original];
		}

		/// <summary>
		/// Takes a GameObject out of the scene, so frames no longer reach it.
		/// </summary>
		public static void Destroy(Object original)
		{
			GameObject.scene.Remove(original as GameObject);
		}

		internal static void Reach(Object found, HashSet<Object> reached)
		{
			if ((found is GameObject || found is Component) && reached.Add(found))
			{
				foreach (var field in Fields(found)) Reach(field.GetValue(found) as Object, reached);
				var gameObject = found as GameObject;
				if (gameObject != null) foreach (var component in gameObject.components) Reach(component, reached);
			}
		}

		static IEnumerable<FieldInfo> Fields(Object target)
		{
			for (var type = target.GetType(); type != null; type = type.BaseType)
			{
				foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					yield return field;
				}
			}
		}
	}

	public static class Resources
	{
		static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

		public static Object Load(string path)
		{
			Object asset;
			return assets.TryGetValue(path, out asset) ? asset : null;
		}

		/// <summary>
		/// The host's way of handing over a prefab that it built: the prefab's objects leave the scene.
		/// </summary>
		public static void Add(string path, Object prefab)
		{
			var reached = new HashSet<Object>();
			Object.Reach(prefab, reached);
			foreach (var found in reached) GameObject.scene.Remove(found as GameObject);
			assets[path] = prefab;
		}
	}
}
