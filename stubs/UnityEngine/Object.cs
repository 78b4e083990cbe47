// Stand-in for the Unity engine, which is not rebuilt: the scene objects and components that the
// game's scripts call. Objects live in a list that the console player fills and clears per level.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>Takes the object out of the live scene (a component off its object).</summary>
		public static void Destroy(Object obj)
		{
			if (obj is GameObject gameObject)
				GameObject.live.Remove(gameObject);
			else if (obj is Component component)
				component.gameObject.components.Remove(component);
		}
	}

	public sealed class GameObject : Object
	{
		/// <summary>The objects of the loaded level, in the order they were created.</summary>
		public static readonly List<GameObject> live = new List<GameObject>();

		public readonly List<Component> components = new List<Component>();
		public string tag = "Untagged";
		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			live.Add(this);
			transform = (Transform)AddComponent(typeof(Transform));
		}

		public Component AddComponent(Type type)
		{
			var component = (Component)Activator.CreateInstance(type);
			component.gameObject = this;
			component.name = name;
			components.Add(component);
			return component;
		}

		public Component GetComponent(Type type) => components.Find(type.IsInstanceOfType);

		public static GameObject[] FindGameObjectsWithTag(string tag) => live.FindAll(o => o.tag == tag).ToArray();
	}

	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public AudioSource audio => (AudioSource)GetComponent(typeof(AudioSource));
		public Rigidbody rigidbody => (Rigidbody)GetComponent(typeof(Rigidbody));

		public Component GetComponent(Type type) => gameObject.GetComponent(type);
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation = Quaternion.identity;

		public void Translate(Vector3 translation) => position = position + rotation * translation;

		public void Rotate(Vector3 eulerAngles) => rotation = rotation * Quaternion.Euler(eulerAngles.x, eulerAngles.y, eulerAngles.z);
	}
}
