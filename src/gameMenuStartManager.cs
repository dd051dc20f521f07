using UnityEngine;

public class gameMenuStartManager : MonoBehaviour {

	public static int gSpiderState;
	public static int gInvaderLevel;
	public static int gInvaderPlayerScore;

	// Use this for initialization
	void Start () {
		// Loads the saved token total on menu start. The key returns 0 if it has never been saved.
		GlobalName.gTotalToken = PlayerPrefs.GetInt("mwTotalGametoken");
		gSpiderState = 0;
	}
	
	// Update is called once per frame
	void Update () {

	}
}
