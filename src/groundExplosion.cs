/*
 * When an AlienBomb enters this trigger, it plays the first clip at sp and spawns the effect at
 * the bomb's x and y with this object's z. It destroys the bomb one second later.
 */
using UnityEngine;

public class groundExplosion : MonoBehaviour {
	
	public GameObject effect;
	public AudioClip[] lvsound;
	public Transform sp;

	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "AlienBomb"){
			AudioSource.PlayClipAtPoint(lvsound[0],sp.transform.position,0.5f);
			Instantiate(effect,new Vector3(col.transform.position.x, col.transform.position.y, transform.position.z),transform.rotation);
			Destroy(col.gameObject,1.0f);
		}
	}
}
