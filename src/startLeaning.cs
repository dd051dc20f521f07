using UnityEngine;

/// <summary>
/// Holds the static lesson state that spiderMovement and other scripts read; it is reset whenever
/// this object starts.
/// </summary>
public class startLeaning : MonoBehaviour {
	public static int learnIndex;
	public static int gCondition;
	public static int gLearnProgress;
	public static int gIsVoiceReady;
	
	// Use this for initialization
	void Start () {
		GlobalName.gTotalToken = PlayerPrefs.GetInt("mwTotalGametoken");
		learnIndex = 0;
		gCondition = 0;
		gLearnProgress = 0;
		// -1 keeps the intro click from working until spiderMovement sets it to 1.
		gIsVoiceReady = -1;//if i am not sure is voice ready = -1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
