/*
 * Each frame, while the shared bird-spawn flag is 0, may spawn one magpie at this object's pose
 * and then set the flag.
 */
using UnityEngine;

public class spawnMagpie : MonoBehaviour {
	
	private int rnd;
	
	public GameObject magpie;
	
	// Update is called once per frame
	void Update () {
		
		// Integer Random.Range excludes 200, so matching 20 is a 1 in 199 chance per frame.
		int number = Random.Range(1, 200);
		if ( BeeGameState.gBirdSpawn == 0 ) {
		if ( number == 20 ) {
		Instantiate(magpie, new Vector3(transform.position.x, transform.position.y, transform.position.z), transform.rotation);
		BeeGameState.gBirdSpawn = 1;
		}
		}
	}
}
