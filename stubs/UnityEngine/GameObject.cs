// Stands in for the Unity engine: an object of the scene, with its name, its active flag and its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject : Object
	{
		/// <summary>
		/// Every object of the scene, in the order they were made.
		/// </summary>
		internal static readonly List<GameObject> all = new List<GameObject> ();

		readonly List<Component> components = new List<Component> ();

		public GameObject (string name)
		{
			this.name = name;
			activeSelf = true;
			transform = AddComponent<Transform> ();
			all.Add (this);
		}

		public bool activeSelf { get; private set; }

		public Transform transform { get; private set; }

		public void SetActive (bool value)
		{
			activeSelf = value;
		}

		public T AddComponent<T> () where T : Component
		{
			return (T)AddComponent (typeof (T));
		}

		public Component AddComponent (Type componentType)
		{
			var part = (Component)Activator.CreateInstance (componentType);
			part.gameObject = this;
			components.Add (part);
			return part;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}

		public Component GetComponent (Type type)
		{
			return components.FirstOrDefault (type.IsInstanceOfType);
		}

		public T[] GetComponents<T> ()
		{
			return components.OfType<T> ().ToArray ();
		}
	}
}
