/*
 * When startpractice.questionId reaches 13, it shows this panel once and plays the first clip. It
 * then sets questionId to 14, the value the score script acts on.
 */
using UnityEngine;

public class epdialogControlscript : MonoBehaviour {

	private Animator panelAnimate;
	public AudioClip[] sndsfx;
	private int pcondition;

	// Use this for initialization
	void Start () {
		panelAnimate = GetComponent<Animator>();
		pcondition = 0;
	}
	
	// Update is called once per frame
	void Update () {

		if(pcondition == 0 && (startpractice.questionId == 13)){
			panelAnimate.SetTrigger("show_trigger");
			pcondition = 1;
			AudioSource.PlayClipAtPoint(sndsfx[0],transform.position,0.5f);
			startpractice.questionId = 14;
		}
	}
}
