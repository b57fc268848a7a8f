// Stands in for the Unity engine: the base of the game's scripts, which keeps their coroutines.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class MonoBehaviour : Component
	{
		readonly List<IEnumerator> coroutines = new List<IEnumerator> ();

		/// <summary>
		/// Runs the routine up to its first yield, and keeps it for the frames to come.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ())
				coroutines.Add (routine);
		}

		/// <summary>
		/// Not Unity's own: whatever runs the frames calls it once a frame, to run each kept coroutine on
		/// to its next yield; a finished one is dropped.
		/// </summary>
		public void StepCoroutines ()
		{
			foreach (IEnumerator routine in coroutines.ToArray ())
				if (!routine.MoveNext ())
					coroutines.Remove (routine);
		}
	}

	[System.AttributeUsage (System.AttributeTargets.Field)]
	public sealed class SerializeField : System.Attribute
	{
	}
}
