using UnityEngine;
using UnityEngine.UI;

 


public class LevelDisplay : MonoBehaviour {
    private Text mytext;

	/// <summary>
	/// Needs a Text component on the same GameObject.
	/// </summary>
	void Awake () {
        mytext = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
        // Rewritten every frame, so level changes show without any notification.
        mytext.text = "Level : " + gameMenuStartManager.gInvaderLevel;
	}
}
