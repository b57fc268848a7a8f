// Stands in for the Unity engine: the base of everything the engine keeps, with the copying and finding of objects.
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name { get; set; }

		/// <summary>
		/// Copies the original's whole object where it lies. A component's copy is the same component of
		/// the copied object.
		/// </summary>
		public static T Instantiate<T> (T original) where T : Object
		{
			Transform from = ObjectOf (original).transform;
			return Instantiate (original, from.position, from.rotation);
		}

		/// <summary>
		/// Makes a new object named "name(Clone)" at the position given, with a fresh component of each
		/// type that the original's object carries.
		/// </summary>
		public static T Instantiate<T> (T original, Vector3 position, Quaternion rotation) where T : Object
		{
			GameObject source = ObjectOf (original);
			var copy = new GameObject (source.name + "(Clone)");
			foreach (Component part in source.GetComponents<Component> ())
				if (!(part is Transform))
					copy.AddComponent (part.GetType ());
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.SetActive (source.activeSelf);
			return original is GameObject ? copy as T : copy.GetComponent (original.GetType ()) as T;
		}

		/// <summary>
		/// Takes an object out of the scene.
		/// </summary>
		public static void Destroy (Object obj)
		{
			GameObject.all.Remove (obj as GameObject);
		}

		/// <summary>
		/// The scene's objects, and their components, of the type asked for, in the order they were made.
		/// </summary>
		public static T[] FindObjectsOfType<T> (bool includeInactive) where T : Object
		{
			return GameObject.all.Where (each => includeInactive || each.activeSelf)
				.SelectMany (each => each.GetComponents<Object> ().Prepend (each)).OfType<T> ().ToArray ();
		}

		static GameObject ObjectOf (Object original)
		{
			return original as GameObject ?? ((Component)original).gameObject;
		}
	}
}
