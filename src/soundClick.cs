using UnityEngine;

public class soundClick : MonoBehaviour {

	/// <summary>
	/// Adds a new AudioSource on every click and plays the hit clip.
	/// </summary>
	public void playClick(){
		
		var aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Hit2")as AudioClip;
		aud.Play ();
		
	}
}
