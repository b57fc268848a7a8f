// Stands in for the Unity engine: frame time, random numbers, rounding, and the game's Resources folder.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// The step of the frame being run, in seconds; whatever runs the frames sets it.
		/// </summary>
		public static float deltaTime { get; set; }
	}

	public static class Random
	{
		static readonly System.Random source = new System.Random ();

		/// <summary>
		/// A random whole number from min up to, but not including, max.
		/// </summary>
		public static int Range (int min, int max)
		{
			return source.Next (min, max);
		}
	}

	public static class Mathf
	{
		public static int RoundToInt (float f)
		{
			return (int)Math.Round (f);
		}
	}

	public static class Resources
	{
		/// <summary>
		/// The sound kept under that name, whatever its extension, in the Resources folder beside the
		/// running game; null where there is none.
		/// </summary>
		public static Object Load (string path)
		{
			string folder = Path.Combine (AppContext.BaseDirectory, "Resources");
			if (!Directory.Exists (folder) || Directory.GetFiles (folder, path + ".*").Length == 0)
				return null;
			return new AudioClip { name = path };
		}
	}
}
