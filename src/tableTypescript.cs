/*
 * Shows the name of the current times table in this object's Text, rewriting it every frame from
 * GlobalName.gTableId.
 */
using UnityEngine;
using UnityEngine.UI;

public class tableTypescript : MonoBehaviour {
	private Text tableTypeTitle;

	// Use this for initialization
	void Start () {
		tableTypeTitle = GetComponent<Text>();
	}
	
	// Update is called once per frame
	void Update () {
		// For example, gTableId 7 produces "7 times table".
		switch (GlobalName.gTableId) {
			case 1:
				tableTypeTitle.text = "1 times table";
				break;
			case 2:
				tableTypeTitle.text = "2 times table";
				break;
			case 3:
				tableTypeTitle.text = "3 times table";
				break;
			case 4:
				tableTypeTitle.text = "4 times table";
				break;
			case 5:
				tableTypeTitle.text = "5 times table";
				break;
			case 6:
				tableTypeTitle.text = "6 times table";
				break;
			case 7:
				tableTypeTitle.text = "7 times table";
				break;
			case 8:
				tableTypeTitle.text = "8 times table";
				break;
			case 9:
				tableTypeTitle.text = "9 times table";
				break;
			case 10:
				tableTypeTitle.text = "10 times table";
				break;
			case 11:
				tableTypeTitle.text = "11 times table";
				break;
			case 12:
				tableTypeTitle.text = "12 times table";
				break;
			// Ids outside 1 to 12 leave the text unchanged.
			default:
				break;
		}
	}
}
