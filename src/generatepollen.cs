/*
 * While this object's x is strictly between -5 and 4, it may spawn a pickup 1.2 units above itself
 * on each frame.
 */
using UnityEngine;

public class generatepollen : MonoBehaviour {

	public GameObject pollen;
	public GameObject pollen1;
	public GameObject daisy;

	private int pollenRandomValue;
	private int daisyRandomValue;
	
	// Update is called once per frame
	void Update () {

		if(transform.position.x > -5.0f && transform.position.x < 4.0f){
			// Integer Random.Range excludes its maximum, so the value is 1 to 499. A 5 spawns
			// pollen and a 10 spawns pollen1, each about once per 499 frames.
			pollenRandomValue = Random.Range(1,500);
			if(pollenRandomValue == 5){
				Instantiate(pollen, new Vector3(transform.position.x, transform.position.y + 1.2f, transform.position.z), transform.rotation);
			}
			
			if(pollenRandomValue == 10){
				Instantiate(pollen1, new Vector3(transform.position.x, transform.position.y + 1.2f, transform.position.z), transform.rotation);
			}

			// 1 to 999, so a daisy appears about once per 999 frames while in range.
			daisyRandomValue = Random.Range(1,1000);
			if(daisyRandomValue == 50){
				Instantiate(daisy, new Vector3(transform.position.x, transform.position.y + 1.2f, transform.position.z), transform.rotation);
			}
		}
	}
}
