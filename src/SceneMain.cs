/*
 * Plays the menu sound on a newly added AudioSource, then loads the scene named by the argument.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneMain : MonoBehaviour {
	public void loadSceneFull(string Scene1)
	{
		playMainMenu();
		SceneManager.LoadScene(Scene1);
	}

	public void playMainMenu(){
		
		var aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Proton Cannon Fire 3")as AudioClip;
		aud.PlayOneShot (aud.clip,2);

	}

}
