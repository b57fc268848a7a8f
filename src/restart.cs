/*
 * Plays the menu sound on a newly added AudioSource, then reloads the scene named Scene1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class restart : MonoBehaviour {

	public void restartGame(){
		playMainMenu();
		SceneManager.LoadScene("Scene1");
	}

	public void playMainMenu(){
		
		var aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Proton Cannon Fire 3")as AudioClip;
		aud.PlayOneShot (aud.clip,2);

	}
}
