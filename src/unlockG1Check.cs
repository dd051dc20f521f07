/*
 * Each frame shows the unlock sprite when GlobalName.gUnlockG1 equals 10, and the lock sprite for
 * any other value.
 */
using UnityEngine;

public class unlockG1Check : MonoBehaviour {
	public Sprite spriteImagelock;
	public Sprite spriteImageunlock;
	
	private SpriteRenderer sr;
	
	
	void Start () {
		sr = GetComponent<SpriteRenderer>();
	}
	
	void Update () {
	if (GlobalName.gUnlockG1 == 10) {
		sr.sprite = spriteImageunlock;
		}else{
		sr.sprite = spriteImagelock;	
		}
	}
}
