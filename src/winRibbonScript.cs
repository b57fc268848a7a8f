/*
 * Resets this object's rotation, then spawns an unrotated copy of transRibbon at that transform's
 * position.
 */
using UnityEngine;

public class winRibbonScript : MonoBehaviour {

	public GameObject winRibbon;
	public Transform transRibbon;

	public void winGame(){
		
		transform.rotation = Quaternion.identity;
		Instantiate (transRibbon, transRibbon.position, Quaternion.identity);
	}
}
