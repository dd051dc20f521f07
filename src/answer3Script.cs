/*
 * Every frame, sets this object's sprite from spriteId according to the shared
 * GlobalName.gTableId, so the shown image follows that id as soon as it changes.
 */
using UnityEngine;

public class answer3Script : MonoBehaviour {

	public Sprite[] spriteId;

	private SpriteRenderer sr;

	// Use this for initialization
	void Start () {
		sr = GetComponent <SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {

		// Id N from 1 to 12 picks spriteId[N - 1], so 7 picks spriteId[6]; any other id keeps the
		// current sprite.
		switch (GlobalName.gTableId) {

		case 1:
			sr.sprite = spriteId [0];
			break; 

		case 2:
			sr.sprite = spriteId [1];
			break; 

		case 3:
			sr.sprite = spriteId [2];
			break; 

		case 4:
			sr.sprite = spriteId [3];
			break; 

		case 5:
			sr.sprite = spriteId [4];
			break; 

		case 6:
			sr.sprite = spriteId [5];
			break; 

		case 7:
			sr.sprite = spriteId [6];
			break; 

		case 8:
			sr.sprite = spriteId [7];
			break; 

		case 9:
			sr.sprite = spriteId [8];
			break; 

		case 10:
			sr.sprite = spriteId [9];
			break; 

		case 11:
			sr.sprite = spriteId [10];
			break; 

		case 12:
			sr.sprite = spriteId [11];
			break; 

		}

	}
}
