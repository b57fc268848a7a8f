using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

// The engine keeps one scene at a time, as Unity does, so the tests play one after the other.
[assembly: Xunit.CollectionBehavior (DisableTestParallelization = true)]

/// <summary>
/// Plays the game as the example does: its scene layout, frames and presses, and what the screen shows.
/// </summary>
public abstract class Play
{
	protected readonly StringWriter screen = new StringWriter ();
	protected Host host;

	protected void Open (params string[] components)
	{
		host = new Host (screen, components);
	}

	protected void Run (params string[] lines)
	{
		foreach (string line in lines)
			host.Run (line);
	}

	protected static string Text (string name)
	{
		return Host.Find (name).GetComponent<Text> ().text;
	}

	protected static bool Shown (string name)
	{
		return Host.Find (name).activeSelf;
	}

	protected static bool Interactable (string name)
	{
		return Host.Find (name).GetComponent<CanvasGroup> ().interactable;
	}

	protected static string[] Sounds (string name)
	{
		return Host.Find (name).GetComponents<AudioSource> ().SelectMany (source => source.played).Select (clip => clip.name).ToArray ();
	}

	protected static T Component<T> () where T : Object
	{
		return Object.FindObjectsOfType<T> (true)[0];
	}
}
