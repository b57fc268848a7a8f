using UnityEngine;

/// <summary>
/// Both lifecycle methods are empty, so attaching this component has no effect.
/// </summary>
public class Test2 : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}

	void Update () {

	}

}
