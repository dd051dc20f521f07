/*
 * Each frame this sets the blank's sprite from GlobalName.gTableId and then steps a show and hide
 * cycle keyed on startpractice.questionId. At 6 it fires show_trigger and at 106 it fires
 * hide_trigger. The hide sets questionId to 7, so neither check here matches again unless the id
 * returns to 6.
 */
using UnityEngine;

public class blankManager6 : MonoBehaviour {

	private Animator blankAnimate;
	private SpriteRenderer questionImage;

	/// <summary>
	/// This is 0 while waiting to show and 1 while shown. It keeps the show, and the gQuestionCount
	/// increment, to once per showing even though questionId stays at 6 for many frames.
	/// </summary>
	private int pcondition;

	public Sprite question1;
	public Sprite question2;
	public Sprite question3;
	public Sprite question4;
	public Sprite question5;
	public Sprite question6;
	public Sprite question7;
	public Sprite question8;
	public Sprite question9;
	public Sprite question10;
	public Sprite question11;
	public Sprite question12;

	// Use this for initialization
	void Start () {
		blankAnimate = GetComponent <Animator> ();
		questionImage = GetComponent <SpriteRenderer > ();

		pcondition = 0;

	}
	
	// Update is called once per frame
	void Update () {

		checkQuestionImage ();

		if (pcondition == 0 && startpractice.questionId == 6) {
			blankAnimate.SetTrigger ("show_trigger");
			pcondition = 1;
			GlobalName.gQuestionCount++;
		}

		if (pcondition == 1 && startpractice.questionId == 106) {
			blankAnimate.SetTrigger("hide_trigger");
			pcondition = 0;
			startpractice.questionId = 7;
		}

	
	}

	void checkQuestionImage(){
		// Ids 1 to 12 pick question1 to question12, so id 5 shows question5; any other id keeps
		// the current sprite.
		switch (GlobalName.gTableId) {
		case 1:
			questionImage.sprite = question1;
			break;

		case 2:
			questionImage.sprite = question2;
			break;

		case 3:
			questionImage.sprite = question3;
			break;

		case 4:
			questionImage.sprite = question4;
			break;

		case 5:
			questionImage.sprite = question5;
			break;

		case 6:
			questionImage.sprite = question6;
			break;

		case 7:
			questionImage.sprite = question7;
			break;

		case 8:
			questionImage.sprite = question8;
			break;

		case 9:
			questionImage.sprite = question9;
			break;

		case 10:
			questionImage.sprite = question10;
			break;

		case 11:
			questionImage.sprite = question11;
			break;

		case 12:
			questionImage.sprite = question12;
			break;


		}

	}
}
