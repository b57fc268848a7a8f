// Stands in for the Unity engine: sounds, and the panels' CanvasGroup. Nothing is heard or drawn.
using System;

namespace UnityEngine
{
	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public AudioClip clip { get; set; }

		public bool isPlaying { get; private set; }

		public void Play ()
		{
			isPlaying = clip != null;
		}

		public void PlayOneShot (AudioClip clip, float volumeScale)
		{
			isPlaying = clip != null;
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
