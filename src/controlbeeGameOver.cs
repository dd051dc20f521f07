using UnityEngine;

public class controlbeeGameOver : MonoBehaviour {

	private Animator blankAnimate;
	
	// Use this for initialization
	void Start () {
		blankAnimate = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// Moving the state to 2 makes the trigger fire once.
		if(BeeGameState.gBeeGameState == 1){
			blankAnimate.SetTrigger("show_trigger");	
			BeeGameState.gBeeGameState = 2;

		}
	}
}
