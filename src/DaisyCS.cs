/*
 * Removes its daisy group above y 6; a Player touch plays sounds, spawns an effect above it, adds
 * 10 points, then removes the group.
 */
using UnityEngine;

public class DaisyCS : MonoBehaviour {
	public GameObject DaisyGroup;
	public GameObject effect;
	public AudioClip[] soundefx;

	void Update () {
		if(transform.position.y > 6.0f){
			Destroy (DaisyGroup.gameObject);
			
		}
	}
	
	void OnTriggerEnter2D (Collider2D col) {
		if(col.gameObject.tag == "Player")
		{
			AudioSource.PlayClipAtPoint(soundefx[0], transform.position, 1.0f);
			// Integer Range excludes 10, so the second sound has a one-in-nine chance.
			int rnd = Random.Range(1, 10);
			if(rnd == 5)
			{
				AudioSource.PlayClipAtPoint(soundefx[1], transform.position, 0.5f);	
			}

			Instantiate (effect, new Vector3(transform.position.x, transform.position.y + 1.2f, transform.position.z), transform.rotation);
			
			BeeGameState.gPlayerScore += 10;
			Destroy (DaisyGroup.gameObject);
		}
	}
}
