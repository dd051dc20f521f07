/*
 * Runs two bonuses as a state machine on BeeGameState.gBonusCondition. At 50 pollen in state 0 it
 * shows the panel, spawns timebox 1.2 above spawnPoint, adds 100 points and sets 51.
 * destroyTimReset changes 51 to 52, and then this hides the panel and sets 100. The same cycle
 * repeats at 100 pollen for 500 points, through 101, 102 and 200.
 */
using UnityEngine;

public class controlPollenBonus : MonoBehaviour {

	public Transform spawnPoint;
	public GameObject timebox;

	private Animator blankAnimate;

	// Use this for initialization
	void Start () {
		blankAnimate = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {

		// The test is exact equality. A pollen count that is not exactly 50 on a frame in state 0
		// never triggers this bonus.
		if(BeeGameState.gPollenCount == 50 && (BeeGameState.gBonusCondition == 0)){
			blankAnimate.SetTrigger("show_trigger");
			Instantiate(timebox, new Vector3(spawnPoint.transform.position.x, spawnPoint.transform.position.y + 1.2f, spawnPoint.transform.position.z), spawnPoint.transform.rotation);
			BeeGameState.gPlayerScore = BeeGameState.gPlayerScore + 100;
			BeeGameState.gBonusCondition = 51;
		}

		if(BeeGameState.gBonusCondition == 52){
			blankAnimate.SetTrigger("hide_trigger");
			BeeGameState.gBonusCondition = 100;
		}

		//second part//
		if(BeeGameState.gPollenCount == 100 && (BeeGameState.gBonusCondition == 100)){
			blankAnimate.SetTrigger("show_trigger");
			Instantiate(timebox, new Vector3(spawnPoint.transform.position.x, spawnPoint.transform.position.y + 1.2f, spawnPoint.transform.position.z), spawnPoint.transform.rotation);
			BeeGameState.gPlayerScore = BeeGameState.gPlayerScore + 500;
			BeeGameState.gBonusCondition = 101;
		}
		
		if(BeeGameState.gBonusCondition == 102){
			blankAnimate.SetTrigger("hide_trigger");
			BeeGameState.gBonusCondition = 200;
		}

	}
	
}
