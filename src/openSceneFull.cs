/*
 * Plays the menu sound on a newly added AudioSource, then loads the scene whose name is passed in.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class openSceneFull : MonoBehaviour {

	public void loadSceneFull(string SceneFull){
		playMainMenu();
		SceneManager.LoadScene(SceneFull);

	}

	public void playMainMenu(){
		
		var aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Proton Cannon Fire 3")as AudioClip;
		aud.PlayOneShot (aud.clip,2);
		
	}
}
