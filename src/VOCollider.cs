/*
 * When an object tagged "boxtimer" enters this trigger, plays the voiceover at sp's position at
 * full volume, then destroys both objects.
 */
using UnityEngine;

public class VOCollider : MonoBehaviour {
	
	public AudioClip voiceover;
	public Transform sp;
	
	// Use this for initialization
	void Start () {
	
	}
	

	void OnTriggerEnter2D(Collider2D col) {
		if (col.gameObject.tag == "boxtimer")
		{
			AudioSource.PlayClipAtPoint(voiceover,sp.transform.position,1.0f);
			Destroy(col.gameObject);
			Destroy(gameObject);	
		}
	}
}
