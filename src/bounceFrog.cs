/*
 * When an object tagged frog hits this one, it pushes frog up with a random force from 100 to 350.
 * It plays the first clip only while fmgroup's x is strictly between -4 and 7.
 */
using UnityEngine;

public class bounceFrog : MonoBehaviour {

	//Game Object Component//
	public GameObject frog;
	public AudioClip[] soundefx;
	public Transform fmgroup;

	private float jumpforce;

	void OnCollisionEnter2D(Collision2D coll){
		if(coll.gameObject.tag == "frog"){			
			jumpforce = Random.Range(100.0f,350.0f);
			frog.GetComponent<Rigidbody2D>().AddForce(new Vector2(0,jumpforce));

			if(fmgroup.transform.position.x > -4.0f && fmgroup.transform.position.x < 7.0f){
				AudioSource.PlayClipAtPoint(soundefx[0],transform.position,0.5f);
			}
		}
	}
	
}
