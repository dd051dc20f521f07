/*
 * Shows one of twelve sprites picked by GlobalName.gTableId and, while startLeaning.learnIndex is
 * 6, tints it and plays the matching clip once. Start caches the renderer; Update reads these
 * shared statics each frame and writes startLeaning.gLearnProgress back.
 */
using UnityEngine;

public class learnx6 : MonoBehaviour {
	public Sprite[] spriteId;
	public AudioClip[] audioId;
	public Transform sp;
	private SpriteRenderer sr;
	// Use this for initialization
	void Start () {
		// Update dereferences sr on every frame, so the object needs a SpriteRenderer component.
		sr=this.GetComponent<SpriteRenderer>();
	}
	
	// Update is called once per frame
	void Update () {
		// gTableId from 1 to 12 picks spriteId[gTableId - 1], e.g. 10 gives spriteId[9]; any other
		// value keeps the current sprite.
		switch(GlobalName.gTableId)
		{
		case 1:
			sr.sprite=spriteId[0];
			break;
		case 2:
			sr.sprite=spriteId[1];
			break;
		case 3:
			sr.sprite=spriteId[2];
			break;
		case 4:
			sr.sprite=spriteId[3];
			break;
		case 5:
			sr.sprite=spriteId[4];
			break;
		case 6:
			sr.sprite=spriteId[5];
			break;
		case 7:
			sr.sprite=spriteId[6];
			break;
		case 8:
			sr.sprite=spriteId[7];
			break;
		case 9:
			sr.sprite=spriteId[8];
			break;
		case 10:
			sr.sprite=spriteId[9];
			break;
		case 11:
			sr.sprite=spriteId[10];
			break;
		case 12:
			sr.sprite=spriteId[11];
			break;
		}
		if(startLeaning.learnIndex==6)
		{
			sr.color=new Color(255,255,255,255);
			if(startLeaning.gLearnProgress==6)
			{
				// Same 1-to-12 mapping into audioId, played at the position of sp at volume 1.
				switch(GlobalName.gTableId)
				{
				case 1:
					AudioSource.PlayClipAtPoint(audioId[0],sp.transform.position,1);
					break;
				case 2:
					AudioSource.PlayClipAtPoint(audioId[1],sp.transform.position,1);
					break;
				case 3:
					AudioSource.PlayClipAtPoint(audioId[2],sp.transform.position,1);
					break;
				case 4:
					AudioSource.PlayClipAtPoint(audioId[3],sp.transform.position,1);
					break;
				case 5:
					AudioSource.PlayClipAtPoint(audioId[4],sp.transform.position,1);
					break;
				case 6:
					AudioSource.PlayClipAtPoint(audioId[5],sp.transform.position,1);
					break;
				case 7:
					AudioSource.PlayClipAtPoint(audioId[6],sp.transform.position,1);
					break;
				case 8:
					AudioSource.PlayClipAtPoint(audioId[7],sp.transform.position,1);
					break;
				case 9:
					AudioSource.PlayClipAtPoint(audioId[8],sp.transform.position,1);
					break;
				case 10:
					AudioSource.PlayClipAtPoint(audioId[9],sp.transform.position,1);
					break;
				case 11:
					AudioSource.PlayClipAtPoint(audioId[10],sp.transform.position,1);
					break;
				case 12:
					AudioSource.PlayClipAtPoint(audioId[11],sp.transform.position,1);
					break;
				}
				// With progress at 101, the check above fails on the next frame, so the clip plays
				// once until other code sets progress back to 6.
				startLeaning.gLearnProgress=101;
			}
		}
	}
}
