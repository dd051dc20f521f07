using UnityEngine;
using UnityEngine.UI;

public class gameMenuToken : MonoBehaviour {


	private Text totalToken;
	
	// Use this for initialization
	void Start () {
		totalToken = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {

		// The text is rebuilt every frame, so changes to gTotalToken appear immediately.
		totalToken.text = " : " + GlobalName.gTotalToken.ToString();
	}
}
