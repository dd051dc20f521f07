/*
 * Shows the picture for the current table and plays its clip once at the first learning step. Each
 * frame it sets spriteId[gTableId-1] for tables 1 to 12. While startLeaning.learnIndex is 1, it
 * recolours the sprite. If gLearnProgress is also 1, it plays audioId[gTableId-1] at sp.
 */
using UnityEngine;

public class learnx1 : MonoBehaviour {

	public Sprite[] spriteId;
	public AudioClip[] audioId;
	private int pCondition;
	public Transform sp;

	private SpriteRenderer sr;
	
	// Use this for initialization
	void Start () {
		sr = GetComponent<SpriteRenderer>();
		pCondition = 0;
	}
	
	// Update is called once per frame
	void Update () {
		// Both arrays need at least twelve entries, because table 12 reads index 11. Ids outside 1
		// to 12 keep the current sprite and play nothing.
		switch(GlobalName.gTableId){
		case 1:
			sr.sprite = spriteId[0];	
			break;
		case 2:
			sr.sprite = spriteId[1];	
			break;
		case 3:
			sr.sprite = spriteId[2];	
			break;
		case 4:
			sr.sprite = spriteId[3];	
			break;
		case 5:
			sr.sprite = spriteId[4];	
			break;
		case 6:
			sr.sprite = spriteId[5];	
			break;
		case 7:
			sr.sprite = spriteId[6];	
			break;
		case 8:
			sr.sprite = spriteId[7];	
			break;
		case 9:
			sr.sprite = spriteId[8];	
			break;
		case 10:
			sr.sprite = spriteId[9];	
			break;
		case 11:
			sr.sprite = spriteId[10];	
			break;
		case 12:
			sr.sprite = spriteId[11];	
			break;
		}

		if(startLeaning.learnIndex == 1){
			sr.color = new Color(255.0f,255.0f,255.0f,255.0f);
			// Progress 1 means the clip has not played yet. The switch below plays the clip for
			// the same table as the sprite.
			if(startLeaning.gLearnProgress == 1){
			switch(GlobalName.gTableId){
				case 1:
					AudioSource.PlayClipAtPoint(audioId[0],sp.transform.position,1.0f);
					break;
				case 2:
					AudioSource.PlayClipAtPoint(audioId[1],sp.transform.position,1.0f);
					break;
				case 3:
					AudioSource.PlayClipAtPoint(audioId[2],sp.transform.position,1.0f);
					break;
				case 4:
					AudioSource.PlayClipAtPoint(audioId[3],sp.transform.position,1.0f);
					break;
				case 5:
					AudioSource.PlayClipAtPoint(audioId[4],sp.transform.position,1.0f);
					break;
				case 6:
					AudioSource.PlayClipAtPoint(audioId[5],sp.transform.position,1.0f);
					break;
				case 7:
					AudioSource.PlayClipAtPoint(audioId[6],sp.transform.position,1.0f);
					break;
				case 8:
					AudioSource.PlayClipAtPoint(audioId[7],sp.transform.position,1.0f);
					break;
				case 9:
					AudioSource.PlayClipAtPoint(audioId[8],sp.transform.position,1.0f);
					break;
				case 10:
					AudioSource.PlayClipAtPoint(audioId[9],sp.transform.position,1.0f);
					break;
				case 11:
					AudioSource.PlayClipAtPoint(audioId[10],sp.transform.position,1.0f);
					break;
				case 12:
					AudioSource.PlayClipAtPoint(audioId[11],sp.transform.position,1.0f);
					break;
				}
				// 101 stops the clip from replaying on later frames. finishlessonpanel waits for
				// this value together with learnIndex 12.
				startLeaning.gLearnProgress = 101;
			}
		}
	}
}
