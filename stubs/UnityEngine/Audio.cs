// Stands in for the Unity engine: sounds, and the panels' CanvasGroup. Nothing is heard or drawn.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip { get; set; }

		/// <summary>
		/// Not Unity's own: the clips this source was asked to play, in order.
		/// </summary>
		public List<AudioClip> played { get; } = new List<AudioClip> ();

		public void PlayOneShot (AudioClip clip, float volumeScale = 1)
		{
			if (clip != null)
				played.Add (clip);
		}
	}

	public class CanvasGroup : Component
	{
		float opacity = 1;

		/// <summary>
		/// Kept between 0 and 1.
		/// </summary>
		public float alpha
		{
			get { return opacity; }
			set { opacity = Math.Clamp (value, 0f, 1f); }
		}

		public bool interactable { get; set; } = true;
	}
}
