/*
 * Plays the ground animation and removes this object three seconds after it touches anything
 * tagged motherGround.
 */
using UnityEngine;

public class motherhitground : MonoBehaviour {
	private Animator blankAnimate;
	// Use this for initialization
	void Start () {
		blankAnimate = GetComponent<Animator> ();
	}

	void OnCollisionEnter2D(Collision2D col){
		if (col.gameObject.tag == "motherGround") {
			blankAnimate.SetTrigger("ground_trigger");
			// Another hit within these three seconds sets the trigger again.
			Destroy(gameObject,3f);
		}
	}

}
