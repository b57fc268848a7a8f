// The host's part, which Unity plays in the game: it lays out a scene of the game's components, runs its frames,
// delivers presses and taps, and tells after each command what changed on the screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Object = UnityEngine.Object;

public class Host
{
	/// <summary>
	/// The seconds of one frame.
	/// </summary>
	public const float frameStep = 0.02f;

	readonly TextWriter output;
	readonly Type[] components;
	List<(GameObject item, string what, string value)> shown;

	/// <summary>
	/// Lays out a scene of the components named (none: every one of the game's) and runs their Start.
	/// </summary>
	public Host (TextWriter output, params string[] names)
	{
		this.output = output;
		Type[] game = typeof (FirstTwenty).Assembly.GetTypes ().Where (type => type.IsSubclassOf (typeof (MonoBehaviour))).ToArray ();
		foreach (string name in names.Where (name => game.All (type => type.Name != name)))
			output.WriteLine ("no component " + name + " in the game");
		components = names.Length == 0 ? game : names.SelectMany (name => game.Where (type => type.Name == name)).ToArray ();
		Load (null);
	}

	/// <summary>
	/// Lays out a new scene, as its Inspector references would be wired, without running Start: an
	/// object for each component, every GameObject, Text, Button, Transform or component field given
	/// an object named after it, each object with a CanvasGroup; and the scene's EventSystem.
	/// </summary>
	public static void Lay (params Type[] components)
	{
		foreach (GameObject old in Object.FindObjectsOfType<GameObject> (true))
			Object.Destroy (old);
		SceneManager.sceneToLoad = null;
		Time.deltaTime = frameStep;
		EventSystem.current = new GameObject ("EventSystem").AddComponent<EventSystem> ();
		foreach (Type type in components)
			Make (type, type.Name);
	}

	/// <summary>
	/// The scene's first object of that name.
	/// </summary>
	public static GameObject Find (string name)
	{
		return Object.FindObjectsOfType<GameObject> (true).First (each => each.name == name);
	}

	/// <summary>
	/// Runs one command: "Class.method [argument]" presses a button, "tap Name Class.method" taps the
	/// tile named Name, "wait seconds" runs the frames; then tells what changed, and loads the scene
	/// that a script asked for.
	/// </summary>
	public void Run (string line)
	{
		string[] words = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return;
		string rest = words.Length > 1 ? words[1] : null;
		if (words[0] == "wait")
			Wait (rest);
		else if (words[0] == "tap")
			Tap (rest?.Split (' ', StringSplitOptions.RemoveEmptyEntries) ?? new string[0]);
		else
			Press (words[0], rest);
		Report ();
		if (SceneManager.sceneToLoad != null)
			Load (SceneManager.sceneToLoad);
	}

	static Object Make (Type type, string name)
	{
		var made = new GameObject (name);
		made.AddComponent<CanvasGroup> ();
		if (type == typeof (GameObject))
			return made;
		if (type == typeof (Transform))
			return made.transform;
		Component part = made.AddComponent (type);
		foreach (FieldInfo field in type.GetFields (BindingFlags.Public | BindingFlags.Instance))
			if (typeof (Object).IsAssignableFrom (field.FieldType))
				field.SetValue (part, Make (field.FieldType, field.Name));
		return part;
	}

	void Load (string scene)
	{
		Lay (components);
		shown = State ();
		if (scene != null)
			output.WriteLine ("scene " + scene + " loaded");
		foreach (MonoBehaviour each in Object.FindObjectsOfType<MonoBehaviour> (false))
			Send (each, "Start");
		Report ();
	}

	void Wait (string seconds)
	{
		if (!float.TryParse (seconds, NumberStyles.Float, CultureInfo.InvariantCulture, out float time) || time < 0)
		{
			output.WriteLine ("wait takes a number of seconds, not " + seconds);
			return;
		}
		for (int frame = (int)MathF.Round (time / frameStep); frame > 0; frame--)
		{
			MonoBehaviour[] live = Object.FindObjectsOfType<MonoBehaviour> (false);
			foreach (MonoBehaviour each in live)
				Send (each, "FixedUpdate");
			foreach (MonoBehaviour each in live)
				Send (each, "Update");
			foreach (MonoBehaviour each in live)
				each.StepCoroutines ();
		}
	}

	void Tap (string[] words)
	{
		if (words.Length != 2)
		{
			output.WriteLine ("tap takes a tile's name and a Class.method");
			return;
		}
		var tile = new GameObject (words[0]);
		EventSystem.current.SetSelectedGameObject (tile);
		Press (words[1], null);
		Object.Destroy (tile);
	}

	void Press (string command, string argument)
	{
		string[] names = command.Split ('.');
		MonoBehaviour target = Object.FindObjectsOfType<MonoBehaviour> (true).FirstOrDefault (each => names.Length == 2 && each.GetType ().Name == names[0]);
		MethodInfo method = target?.GetType ().GetMethod (names[1], argument == null ? Type.EmptyTypes : new[] { typeof (string) });
		if (method == null)
			output.WriteLine ("no " + command + (argument == null ? "()" : "(string)") + " in this scene");
		else
			Call (target, method, argument == null ? null : new object[] { argument });
	}

	void Send (MonoBehaviour target, string message)
	{
		MethodInfo method = target.GetType ().GetMethod (message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
		if (method != null)
			Call (target, method, null);
	}

	void Call (MonoBehaviour target, MethodInfo method, object[] arguments)
	{
		try
		{
			method.Invoke (target, arguments);
		}
		catch (TargetInvocationException failure)
		{
			output.WriteLine (target.GetType ().Name + "." + method.Name + " failed: " + failure.InnerException.GetType ().Name + ": " + failure.InnerException.Message);
		}
	}

	/// <summary>
	/// What the screen shows: each object shown or hidden, its Text, its CanvasGroup, the sounds it has played.
	/// </summary>
	static List<(GameObject item, string what, string value)> State ()
	{
		var state = new List<(GameObject item, string what, string value)> ();
		foreach (GameObject item in Object.FindObjectsOfType<GameObject> (true))
		{
			state.Add ((item, "", item.activeSelf ? "shown" : "hidden"));
			foreach (Text text in item.GetComponents<Text> ())
				state.Add ((item, "text", "\"" + text.text + "\""));
			foreach (CanvasGroup group in item.GetComponents<CanvasGroup> ())
			{
				state.Add ((item, "alpha", "alpha " + group.alpha.ToString ("0.###", CultureInfo.InvariantCulture)));
				state.Add ((item, "interactable", group.interactable ? "interactable" : "not interactable"));
			}
			AudioClip[] sounds = item.GetComponents<AudioSource> ().SelectMany (source => source.played).ToArray ();
			for (int i = 0; i < sounds.Length; i++)
				state.Add ((item, "sound " + i, "sound \"" + sounds[i].name + "\""));
		}
		return state;
	}

	/// <summary>
	/// Prints what changed since the last report, a line each, led by the object's name.
	/// </summary>
	void Report ()
	{
		Dictionary<(GameObject, string), string> before = shown.ToDictionary (entry => (entry.item, entry.what), entry => entry.value);
		shown = State ();
		foreach ((GameObject item, string what, string value) in shown)
		{
			bool spawned = !before.ContainsKey ((item, ""));
			if (spawned ? what == "" : before.GetValueOrDefault ((item, what)) != value)
				output.WriteLine (item.name + ": " + (spawned ? "spawned" : value));
		}
	}
}
