// Stand-in for the Unity engine: not the engine, only what this project's scripts use. Objects live
// in plain memory; AddComponent calls the component's Awake, as Unity does when it creates it.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public sealed class HeaderAttribute : Attribute
	{
		public HeaderAttribute(string header) {}
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform { get { return this.gameObject.transform; } }

		public void SendMessageUpwards(string methodName) { this.gameObject.SendMessageUpwards(methodName); }
	}

	public class MonoBehaviour : Component {}

	public sealed class GameObject
	{
		private readonly List<Component> components = new List<Component>();
		public string name;
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject(string name)
		{
			this.name = name;
			this.transform = new Transform(this);
		}

		/// <summary>
		/// Only the flag changes; Unity would also call OnEnable or OnDisable.
		/// </summary>
		public void SetActive(bool value) { this.activeSelf = value; }

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T { gameObject = this };
			this.components.Add(component);
			// Awake runs even on an inactive object, unlike Unity, which waits until the object is
			// active.
			call(component, "Awake");
			return component;
		}

		// Calls the method of that name on every script on this object that has one.
		public void SendMessage(string methodName)
		{
			foreach (Component component in this.components.ToArray()) call(component, methodName);
		}

		public void SendMessageUpwards(string methodName)
		{
			for (Transform at = this.transform; at != null; at = at.parent) at.gameObject.SendMessage(methodName);
		}

		private static void call(Component component, string methodName)
		{
			MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
			method?.Invoke(component, null);
		}
	}

	public sealed class Transform
	{
		private readonly List<Transform> children = new List<Transform>();
		public readonly GameObject gameObject;
		public Transform parent { get; private set; }

		internal Transform(GameObject gameObject) { this.gameObject = gameObject; }

		public void SetParent(Transform parent)
		{
			this.parent?.children.Remove(this);
			this.parent = parent;
			parent?.children.Add(this);
		}

		public Transform Find(string name)
		{
			// Only direct children match by name; Unity's Find also takes a path.
			return this.children.Find(child => child.gameObject.name == name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text;
	}
}
