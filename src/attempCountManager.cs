using UnityEngine;
using UnityEngine.UI;

public class attempCountManager : MonoBehaviour {

	private Text attemptCount;

	// Use this for initialization
	void Start () {
		attemptCount = GetComponent <Text> ();
	}
	
	// Update is called once per frame
	void Update () {
		// Rebuilt every frame; a gAttempt of 3 shows "Attempts 3".
		attemptCount.text = "Attempts " + GlobalName.gAttempt;
	}
}
