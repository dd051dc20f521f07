using UnityEngine;

public class startpractice : MonoBehaviour {
	/// <summary>
	/// Steps 15 to 19 are the token wrap-up; each script here moves it on by one, so they run in
	/// that order.
	/// </summary>
	public static int questionId;//what state currently is the system
	
	// Use this for initialization
	void Start () {
		questionId = 1;
		GlobalName.gTotalToken = PlayerPrefs.GetInt("mwTotalGametoken");
		GlobalName.gQuestionCount = 0;//reset for practice
		GlobalName.gAttempt = 0;//reset for practice
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
