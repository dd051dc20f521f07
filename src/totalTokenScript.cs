using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Adds the earned tokens to the saved total and writes it back to PlayerPrefs once.
/// </summary>
public class totalTokenScript : MonoBehaviour {
	private Text totalToken;
	int cstart;
	int ccount;
	// Use this for initialization
	void Start () {
		totalToken = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		totalToken.text = " : " + GlobalName.gTotalToken.ToString();
		if (startpractice.questionId == 16) {
			cstart = GlobalName.gTotalToken;
			ccount = GlobalName.gTotalToken + GlobalName.gGameToken;
			startpractice.questionId = 17;//change question id
		}
		if (startpractice.questionId == 17) {//just count
			// The whole count runs in one frame, so only the final value is shown; for example, 30
			// saved plus 5 earned gives 35.
			for (int ctr = cstart; ctr <= ccount; ctr++) {
				GlobalName.gTotalToken = ctr;
				totalToken.text = " : " + GlobalName.gTotalToken.ToString();	
			}
			startpractice.questionId = 18;//change question id
		}
		// Saving once at step 19 keeps the total from being added again on later frames.
		if (startpractice.questionId == 18) {//store the stats before leaving
			PlayerPrefs.SetInt("mwTotalGametoken", GlobalName.gTotalToken);
			startpractice.questionId = 19;//end
		}
	}
}
