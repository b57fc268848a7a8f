using UnityEngine;

/// <summary>
/// Holds a Transform reference but has no behaviour of its own.
/// </summary>
public class goExplosion : MonoBehaviour {

	public Transform explode;

	// Use this for initialization
	void Start () {

	}
	

}
