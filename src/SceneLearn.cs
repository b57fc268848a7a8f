/*
 * Plays the menu sound on a newly added AudioSource, then loads the scene whose name the caller
 * passes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class SceneLearn : MonoBehaviour {

	public void loadSceneLearn(string sceneLearn)
	{
		playMainMenu();
		SceneManager.LoadScene(sceneLearn);
	}
	
	public void playMainMenu(){
		
		var aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Proton Cannon Fire 3")as AudioClip;
		aud.PlayOneShot (aud.clip,2);

	}
}
