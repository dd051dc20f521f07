/*
 * Each frame shows the unlock sprite when GlobalName.gUnlockG3 equals 10, and the lock sprite for
 * any other value.
 */
using UnityEngine;

public class UnlockG3Check : MonoBehaviour {

	public Sprite spriteImagelock;
	public Sprite spriteImageunlock;
	
	private SpriteRenderer sr;
	
	
	void Start () {
		sr = GetComponent<SpriteRenderer>();
	}
	
	void Update () {
	if (GlobalName.gUnlockG3 == 10) {
		sr.sprite = spriteImageunlock;
		}else{
		sr.sprite = spriteImagelock;	
		}
	}
}
