/*
 * At questionId 14 it sets the score to questions shown divided by attempts, times 100. It writes
 * the score to the Text, stores it in gGameToken and moves questionId to 15.
 */
using UnityEngine;
using UnityEngine.UI;

public class epscoreManagerScript : MonoBehaviour {

	private Text epscore;
	private int newscore;

	// Use this for initialization
	void Start () {
		epscore = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
	
		if(GlobalName.gAttempt > 0 && (startpractice.questionId == 14)){
			float questionCount = GlobalName.gQuestionCount;
			float attempts = GlobalName.gAttempt;
			// Float division avoids integer truncation. For example, 10 questions over 12 attempts
			// gives 83.
			newscore = (int)((questionCount/attempts)*100.0f);
			epscore.text = "Score : " + newscore;
		}		

		if(startpractice.questionId == 14){
			GlobalName.gGameToken = newscore;
			startpractice.questionId = 15;
		}
		
	}
}
