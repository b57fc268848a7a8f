// Stands in for the Unity engine: what an object carries, and the object's place.
namespace UnityEngine
{
	public class Component : Object
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}

		public T GetComponent<T> ()
		{
			return gameObject.GetComponent<T> ();
		}
	}

	public class Transform : Component
	{
		/// <summary>
		/// A plain stored value in this stub, with no parents; Unity works a Transform's position
		/// out through its parents.
		/// </summary>
		public Vector3 position { get; set; }

		public Quaternion rotation { get; set; }
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public float x, y, z, w;

		public static Quaternion identity
		{
			get { return new Quaternion { w = 1 }; }
		}
	}
}
