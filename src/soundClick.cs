using UnityEngine;

public class soundClick : MonoBehaviour {

	/// <summary>
	/// Plays the hit clip on this object's AudioSource, added on the first click.
	/// </summary>
	public void playClick(){
		
		var aud = GetComponent<AudioSource>();
		if(aud == null) aud = gameObject.AddComponent<AudioSource>();
		aud.clip = Resources.Load("Hit2")as AudioClip;
		aud.PlayOneShot (aud.clip);
		
	}
}
