/*
 * Runs a scripted lesson for this character: an opening up-and-down move with sounds, then twelve
 * click-driven steps in which the character leaves the screen and one voice box slides toward x
 * 9.72. Progress is held in the static fields of startLeaning. Update reads them every frame to
 * choose a movement, and OnMouseDown advances them when a click is accepted. The private
 * pCondition first sequences the opening and then records the last step this script accepted. A
 * click counts only when pCondition, learnIndex, gCondition and gIsVoiceReady all agree.
 */
using UnityEngine;


public class spiderMovement : MonoBehaviour {
	public GameObject destination;
	public GameObject boxvoice1;
	public GameObject boxvoice2;
	public GameObject boxvoice3;
	public GameObject boxvoice4;
	public GameObject boxvoice5;
	public GameObject boxvoice6;
	public GameObject boxvoice7;
	public GameObject boxvoice8;
	public GameObject boxvoice9;
	public GameObject boxvoice10;
	public GameObject boxvoice11;
	public GameObject boxvoice12;
	/// <summary>
	/// Character speed in world units per second, because MoveTowardsTarget scales it by
	/// Time.deltaTime.
	/// </summary>
	public float speed;
	/// <summary>
	/// Voice box speed in world units per second, used only by MoveVoiceBoxTowardsTarget.
	/// </summary>
	public float boxspeed = 5;//box speed
	/// <summary>
	/// Destroyed on the first accepted click.
	/// </summary>
	public GameObject hornet;
	/// <summary>
	/// Needs at least four clips: index 0 plays on every click, and indices 1 to 3 play during the
	/// opening and on each step advance.
	/// </summary>
	public AudioClip[] sfx;
	/// <summary>
	/// Values -1, 0, 1, 20, 2 and 3 step through the opening while learnIndex is 0; after that it
	/// holds the step number from 1 to 12.
	/// </summary>
	int pCondition;//protection for voice
	float xvalue;
	float yvalue;
	float zvalue;
	float xOffset;
	float xOffsetL;
	/// <summary>
	/// Every clip is played at this transform's position.
	/// </summary>
	public Transform sp;

	// Use this for initialization
	void Start () {
	    // Starting at -1 makes the first Update play the opening clip.
	    pCondition = -1;
	}
	
	// Update is called once per frame
	void Update () {
		// Tables below 10 use offset 0, so the x target is -0.4; tables 10 to 12 use 0.5, so steps
		// 1 to 6 aim at x 0.1.
		if (GlobalName.gTableId < 10) {
			xOffset = 0;
		} else {
			xOffset = 0.5f;
		}
		if (GlobalName.gTableId < 10) {
			xOffsetL = 0;
		} else {
			xOffsetL = 0.5f;
		}
		// Fires only on the first frame, since pCondition never returns to -1.
		if (pCondition == -1) {
			AudioSource.PlayClipAtPoint(sfx[1],sp.transform.position,1.0f);
			pCondition = 0;
		}
		// The opening moves are skipped once a click sets learnIndex to 1, so pCondition can then
		// count steps from 1 without restarting these moves.
		if (startLeaning.learnIndex == 0) {//protection to run only for the first question 
			if (pCondition == 0) {
				MoveTowardsTarget(-0.4f+xOffset,-1.9f,0);
				// Each y threshold sits 0.1 inside its target, which matches the stop radius in
				// MoveTowardsTarget.
				if (gameObject.transform.position.y < -1.8f) {
					pCondition = 1;
					AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,1.0f);
				}
			}
			// These checks are not exclusive, so the frame that switches pCondition from 0 to 1
			// also takes the first step toward y 1.9.
			if (pCondition == 1) {
				MoveTowardsTarget(-0.4f+xOffset,1.9f,0);
				if (gameObject.transform.position.y > 1.8f) {
					AudioSource.PlayClipAtPoint(sfx[1],sp.transform.position,1.0f);
				pCondition=20;
				}
			}
			// State 20 is reached and left in the same frame as the switch above, so sfx[1] and
			// sfx[3] start together.
			if (pCondition == 20) {
				AudioSource.PlayClipAtPoint(sfx[3],sp.transform.position,1.0f);
				pCondition=2;
			}
			if (pCondition == 2) {
				MoveTowardsTarget(-0.4f+xOffset,-0.9f,0);
				if (gameObject.transform.position.y < -0.8f) {
					pCondition = 3;
					// pCondition 3 together with gIsVoiceReady 1 is what the first branch of
					// OnMouseDown requires.
					startLeaning.gIsVoiceReady = 1;
				}
			}
		}
		// Each step has an odd gCondition, where the character leaves the screen vertically, and
		// an even one, where MoveVoiceBoxTowardsTarget slides that step's voice box; gCondition only
		// moves from odd to even outside this file.
		if (startLeaning.gCondition == 1 && startLeaning.learnIndex == 1) {
			// Step 1 and step 7 exit upward to y 5.9, and every other step exits downward to y
			// -5.9.
			MoveTowardsTarget(-0.4f+xOffset,5.9f,0);
		}
		if (startLeaning.gCondition == 2 && startLeaning.learnIndex == 1) {
			// The even state of step k moves box k only while gIsVoiceReady equals k, as checked
			// inside MoveVoiceBoxTowardsTarget.
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 3 && startLeaning.learnIndex == 2) {
			MoveTowardsTarget(-0.4f+xOffset,-5.9f,0);
		}
		if (startLeaning.gCondition == 4 && startLeaning.learnIndex == 2) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 5 && startLeaning.learnIndex == 3) {
			MoveTowardsTarget(-0.4f+xOffset,-5.9f,0);
		}
		if (startLeaning.gCondition == 6 && startLeaning.learnIndex == 3) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 7 && startLeaning.learnIndex == 4) {
			MoveTowardsTarget(-0.4f+xOffset,-5.9f,0);
		}
		if (startLeaning.gCondition == 8 && startLeaning.learnIndex == 4) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 9 && startLeaning.learnIndex == 5) {
			MoveTowardsTarget(-0.4f+xOffset,-5.9f,0);
		}
		if (startLeaning.gCondition == 10 && startLeaning.learnIndex == 5) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 11 && startLeaning.learnIndex == 6) {
			MoveTowardsTarget(-0.4f+xOffset,-5.9f,0);
		}
		if (startLeaning.gCondition == 12 && startLeaning.learnIndex == 6) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}		
		if (startLeaning.gCondition == 13 && startLeaning.learnIndex == 7) {
			// Steps 7 to 12 subtract the offset instead of adding it, so table 12 aims at x -0.9
			// here but at x 0.1 in steps 1 to 6.
			MoveTowardsTarget(-0.4f-xOffsetL,5.9f,0);
		}
		if (startLeaning.gCondition == 14 && startLeaning.learnIndex == 7) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		if (startLeaning.gCondition == 15 && startLeaning.learnIndex == 8) {
			MoveTowardsTarget(-0.4f-xOffsetL,-5.9f,0);
		}
		if (startLeaning.gCondition == 16 && startLeaning.learnIndex == 8) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		if (startLeaning.gCondition == 17 && startLeaning.learnIndex == 9) {
			MoveTowardsTarget(-0.4f-xOffsetL,-5.9f,0);
		}
		if (startLeaning.gCondition == 18 && startLeaning.learnIndex == 9) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 19 && startLeaning.learnIndex == 10) {
			MoveTowardsTarget(-0.4f-xOffsetL,-5.9f,0);
		}
		if (startLeaning.gCondition == 20 && startLeaning.learnIndex == 10) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 21 && startLeaning.learnIndex == 11) {
			MoveTowardsTarget(-0.4f-xOffsetL,-5.9f,0);
		}
		if (startLeaning.gCondition == 22 && startLeaning.learnIndex == 11) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}
		
		if (startLeaning.gCondition == 23 && startLeaning.learnIndex == 12) {
			MoveTowardsTarget(-0.4f-xOffsetL,-5.9f,0);
		}
		if (startLeaning.gCondition == 24 && startLeaning.learnIndex == 12) {
			MoveVoiceBoxTowardsTarget(9.72f,0,0);
		}						
	}
	/// <summary>
	/// Unity calls this when the character's collider is clicked; it is the only place in this
	/// script that advances the lesson.
	/// </summary>
	void OnMouseDown(){
		// Plays on every click, including clicks that advance nothing.
		AudioSource.PlayClipAtPoint(sfx[0],sp.transform.position,1.0f);
		// The first step needs gCondition 0, learnIndex 0, the opening finished (pCondition 3) and
		// gIsVoiceReady 1.
		if (startLeaning.gCondition == 0 && startLeaning.learnIndex == 0 && pCondition == 3 && startLeaning.gIsVoiceReady == 1) {
			pCondition = 1;
			startLeaning.gCondition = 1;
			startLeaning.learnIndex=1;
			// The 0.1 second delay lets the destruction happen after this frame.
			Destroy(hornet.gameObject,0.1f);
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
			startLeaning.gLearnProgress = 1;
		}
		// Step k is accepted at gCondition 2k with learnIndex, pCondition and gIsVoiceReady at k,
		// k and k+1. It sets gCondition to 2k+1 and the other three to k+1. Because gCondition
		// becomes odd, no later branch can match in the same call, so one click advances at most
		// one step.
		if (startLeaning.gCondition == 2 && startLeaning.learnIndex == 1 && pCondition == 1 && startLeaning.gIsVoiceReady == 2) {
			pCondition = 2;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
			startLeaning.gLearnProgress = 2;
			startLeaning.gCondition = 3;
			startLeaning.learnIndex=2;
		}
		if (startLeaning.gCondition == 4 && startLeaning.learnIndex == 2 && pCondition == 2 && startLeaning.gIsVoiceReady == 3) {
			pCondition = 3;
			startLeaning.gCondition = 5;
			startLeaning.learnIndex=3;
			startLeaning.gLearnProgress = 3;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}		
		if (startLeaning.gCondition == 6 && startLeaning.learnIndex == 3 && pCondition == 3 && startLeaning.gIsVoiceReady == 4) {
			pCondition = 4;
			startLeaning.gCondition = 7;
			startLeaning.learnIndex=4;
			startLeaning.gLearnProgress = 4;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}
		if (startLeaning.gCondition == 8 && startLeaning.learnIndex == 4 && pCondition == 4 && startLeaning.gIsVoiceReady == 5) {
			pCondition = 5;
			startLeaning.gCondition = 9;
			startLeaning.learnIndex=5;
			startLeaning.gLearnProgress = 5;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}
		if (startLeaning.gCondition == 10 && startLeaning.learnIndex == 5 && pCondition == 5 && startLeaning.gIsVoiceReady == 6) {
			pCondition = 6;
			startLeaning.gCondition = 11;
			startLeaning.learnIndex=6;
			startLeaning.gLearnProgress = 6;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}		
		if (startLeaning.gCondition == 12 && startLeaning.learnIndex == 6 && pCondition == 6 && startLeaning.gIsVoiceReady == 7) {
			pCondition = 7;
			startLeaning.gCondition = 13;
			startLeaning.learnIndex=7;
			startLeaning.gLearnProgress = 7;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}
		if (startLeaning.gCondition == 14 && startLeaning.learnIndex == 7 && pCondition == 7 && startLeaning.gIsVoiceReady == 8) {
			pCondition = 8;
			startLeaning.gCondition = 15;
			startLeaning.learnIndex=8;
			startLeaning.gLearnProgress = 8;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}
		if (startLeaning.gCondition == 16 && startLeaning.learnIndex == 8 && pCondition == 8 && startLeaning.gIsVoiceReady == 9) {
			pCondition = 9;
			startLeaning.gCondition = 17;
			startLeaning.learnIndex=9;
			startLeaning.gLearnProgress = 9;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}		
		if (startLeaning.gCondition == 18 && startLeaning.learnIndex == 9 && pCondition == 9 && startLeaning.gIsVoiceReady == 10) {
			pCondition = 10;
			startLeaning.gCondition = 19;
			startLeaning.learnIndex=10;
			startLeaning.gLearnProgress = 10;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}		
		if (startLeaning.gCondition == 20 && startLeaning.learnIndex == 10 && pCondition == 10 && startLeaning.gIsVoiceReady == 11) {
			pCondition = 11;
			startLeaning.gCondition = 21;
			startLeaning.learnIndex=11;
			startLeaning.gLearnProgress = 11;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}		
		// This is the last branch, moving to gCondition 23 and learnIndex 12; at gCondition 24,
		// clicks only play sfx[0].
		if (startLeaning.gCondition == 22 && startLeaning.learnIndex == 11 && pCondition == 11 && startLeaning.gIsVoiceReady == 12) {
			pCondition = 12;
			startLeaning.gCondition = 23;
			startLeaning.learnIndex=12;
			startLeaning.gLearnProgress = 12;
			AudioSource.PlayClipAtPoint(sfx[2],sp.transform.position,0.5f);
		}				
	}
	/// <summary>
	/// Moves this object one frame's worth of distance straight toward the target, in world space.
	/// </summary>
	void MoveTowardsTarget(float xvalue, float yvalue, float zvalue) {	
		Vector3 target = new Vector3(xvalue,yvalue,zvalue);
		Vector3 currentPosition = transform.position;
		// Movement stops within 0.1 of the target. For example, with speed 2 and deltaTime 0.02,
		// each frame covers 0.04 units.
		if (Vector3.Distance(currentPosition, target) > 0.1f) {
			Vector3 directionOfTravel = target - currentPosition;
			// Normalising makes the step length depend only on speed and frame time, not on the
			// remaining distance.
			directionOfTravel.Normalize();
			transform.Translate(
				(directionOfTravel.x * speed * Time.deltaTime),//x
				(directionOfTravel.y * speed * Time.deltaTime),//y
				(directionOfTravel.z * speed * Time.deltaTime),//z
				Space.World);
		}
	}
	/// <summary>
	/// Slides at most one voice box toward the target, at boxspeed instead of speed.
	/// </summary>
	void MoveVoiceBoxTowardsTarget(float xvalue, float yvalue, float zvalue) {	
		Vector3 target = new Vector3(xvalue,yvalue,zvalue);
		// Both the direction and the 0.1 stop check use this character's position, not the box's
		// position, so the box moves while the character is farther than 0.1 from the target.
		Vector3 currentPosition = transform.position;
		if (Vector3.Distance(currentPosition, target) > 0.1f) {
			Vector3 directionOfTravel = target - currentPosition;
			directionOfTravel.Normalize();
			// Box k moves only when gIsVoiceReady and learnIndex both equal k.
			if (startLeaning.gIsVoiceReady == 1 && startLeaning.learnIndex == 1) {
				boxvoice1.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 2 && startLeaning.learnIndex == 2) {
				boxvoice2.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 3 && startLeaning.learnIndex == 3) {
				boxvoice3.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 4 && startLeaning.learnIndex == 4) {
				boxvoice4.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 5 && startLeaning.learnIndex == 5) {
				boxvoice5.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 6 && startLeaning.learnIndex == 6) {
				boxvoice6.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}			
			if (startLeaning.gIsVoiceReady == 7 && startLeaning.learnIndex == 7) {
				boxvoice7.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 8 && startLeaning.learnIndex == 8) {
				boxvoice8.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 9 && startLeaning.learnIndex == 9) {
				boxvoice9.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 10 && startLeaning.learnIndex == 10) {
				boxvoice10.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 11 && startLeaning.learnIndex == 11) {
				boxvoice11.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}
			if (startLeaning.gIsVoiceReady == 12 && startLeaning.learnIndex == 12) {
				boxvoice12.transform.Translate(
					(directionOfTravel.x * boxspeed * Time.deltaTime),//x
					(directionOfTravel.y * boxspeed * Time.deltaTime),//y
					(directionOfTravel.z * boxspeed * Time.deltaTime),//z
					Space.World);
			}												
		}
	}
}
