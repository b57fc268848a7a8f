/*
 * Resets this object's rotation, then spawns an unrotated copy of transExplosion at that
 * transform's position.
 */
using UnityEngine;

public class eplosionTry : MonoBehaviour {

	public GameObject explosion;
	public Transform transExplosion; 

	public void explode(){
		
		transform.rotation = Quaternion.identity;
		Instantiate (transExplosion, transExplosion.position, Quaternion.identity);
	}

}
