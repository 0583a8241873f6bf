// A plain stand-in for the Unity engine: only what this project calls.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Only a null check in this stub, unlike Unity, where a destroyed object also tests false.
		/// </summary>
		public static implicit operator bool(Object o)
		{
			return o != null;
		}
	}

	public class Sprite : Object
	{
	}

	public class GameObject : Object
	{
		public string tag = "Untagged";
		public List<GameObject> children = new();
		public List<Component> components = new();

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add(component);
			return component;
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T[] GetComponentsInChildren<T>()
		{
			return Below(gameObject).OfType<T>().ToArray();
		}

		// Depth first
		private static IEnumerable<Component> Below(GameObject g)
		{
			return g.components.Concat(g.children.SelectMany(Below));
		}
	}

	public class MonoBehaviour : Component
	{
	}

	public class SpriteRenderer : Component
	{
		public Sprite sprite;
	}

	public static class Resources
	{
		// Assets by path, filled by the host
		public static Dictionary<string, Object[]> assets = new();

		public static T[] LoadAll<T>(string path)
		{
			return assets.GetValueOrDefault(path, []).OfType<T>().ToArray();
		}
	}
}
