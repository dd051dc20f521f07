/*
 * Runs the eighth question panel of the practice chain, keyed on startpractice.questionId. Every
 * frame it sets the sprite for GlobalName.gTableId. At questionId 8 it shows the panel once and
 * adds 1 to gQuestionCount. At 108 it hides the panel and writes 9, which the next panel waits
 * for.
 */
using UnityEngine;

public class blankManager8 : MonoBehaviour {

	private Animator blankAnimate;
	private SpriteRenderer questionImage;
	/// <summary>
	/// Show/hide latch with values 0 and 1. It stops a repeated show and a double count while
	/// questionId stays 8.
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
		
		if(pcondition == 0 && (startpractice.questionId == 8)){
			blankAnimate.SetTrigger("show_trigger");
			pcondition = 1;
			// One increment per show. epscoreManagerScript later divides this total by the attempt
			// count.
			GlobalName.gQuestionCount++;
		}
		
		if(pcondition == 1 && startpractice.questionId == 108){
			blankAnimate.SetTrigger("hide_trigger");
			pcondition = 0;
			startpractice.questionId = 9;
		}
	}
	
	/// <summary>
	/// Maps table ids 1 to 12 onto the twelve Inspector sprites and ignores other ids. It runs
	/// every frame, so a table change takes effect at once.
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
