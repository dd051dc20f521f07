using UnityEngine;
using UnityEngine.UI;

public class tokenscript : MonoBehaviour {
	private Text epToken;
	// Use this for initialization
	void Start () {
		epToken = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		// Moving to 16 shows the earned tokens once and hands control to totalTokenScript.
		if (startpractice.questionId==15) {
			epToken.text = "Game token earned: " + GlobalName.gGameToken;
			startpractice.questionId = 16;//change question id
		}
	}
}
