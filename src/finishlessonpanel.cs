/*
 * Plays the show animation and the first clip once, when startLeaning.gLearnProgress is 101 and
 * learnIndex is 12. pcondition stops any repeat.
 */
using UnityEngine;

public class finishlessonpanel : MonoBehaviour {

	private Animator panelAnimate;
	public AudioClip[] sndsfx;
	public Transform sp;
	private int pcondition;

	// Use this for initialization
	void Start () {
		panelAnimate = GetComponent<Animator>();
		pcondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
	
		if(pcondition == 0 && ((startLeaning.gLearnProgress == 101) & (startLeaning.learnIndex == 12))){
			panelAnimate.SetTrigger("show_trigger");
			pcondition = 1;
			AudioSource.PlayClipAtPoint(sndsfx[0],sp.transform.position,0.5f);
		}
	}
}
