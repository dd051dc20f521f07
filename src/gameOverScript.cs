using UnityEngine;

public class gameOverScript : MonoBehaviour {

	private Animator blankAnimate;

	// Use this for initialization
	void Start () {
		blankAnimate = GetComponent<Animator>();
	}
	
	// Update is called once per frame
	void Update () {
		// Setting the state to 2 lets the game-over trigger fire only once.
		if(StartInvader.gInvaderGameState == 1){
			blankAnimate.SetTrigger("show_trigger");	
			StartInvader.gInvaderGameState = 2;
			
		}
	}
}
