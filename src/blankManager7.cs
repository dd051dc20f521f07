/*
 * Shows and hides one practice question panel, the seventh in a chain driven by the shared
 * startpractice.questionId. Each frame it first picks the sprite for GlobalName.gTableId, then
 * checks questionId. At 7 it plays the show animation and counts the question, and at 107 it hides
 * the panel and sets questionId to 8.
 */
using UnityEngine;

public class blankManager7 : MonoBehaviour {

	private Animator blankAnimate;
	private SpriteRenderer questionImage;
	/// <summary>
	/// 0 while hidden and 1 while shown, so the show trigger and the count fire once even though
	/// questionId stays 7 for many frames.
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
		blankAnimate = GetComponent<Animator>();
		questionImage = GetComponent<SpriteRenderer>();
		pcondition = 0;
	}
	
	// Update is called once per frame
	void Update () {

		checkQuestionImage();

		if(pcondition == 0 && (startpractice.questionId == 7)){
			blankAnimate.SetTrigger("show_trigger");
			pcondition = 1;
			GlobalName.gQuestionCount++;
		}

		if(pcondition == 1 && startpractice.questionId == 107){
			blankAnimate.SetTrigger("hide_trigger");
			pcondition = 0;
			// Setting 8 passes control to the next panel, whose manager waits for questionId 8.
			startpractice.questionId = 8;
		}
	}

	/// <summary>
	/// gTableId 1 to 12 selects question1 to question12. Any other value leaves the current sprite
	/// as it is.
	/// </summary>
	void checkQuestionImage(){
		
		switch(GlobalName.gTableId){
			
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
