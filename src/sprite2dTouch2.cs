/*
 * On the first frame of the first touch, plays the first sound effect at half volume when the
 * touched collider is named "learn1" or "PlayGameBtn".
 */
using UnityEngine;

public class sprite2dTouch2 : MonoBehaviour 
{	
	public AudioClip[] soundefx;
	
	// Use this for initialization
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
		if( Input.touchCount > 0 )
		{
			Touch touch = Input.GetTouch(0);
			if( touch.phase == TouchPhase.Began )
			{
				Vector2 mousePos = Camera.main.ScreenToWorldPoint( touch.position );
				// A zero direction ray reports only the collider overlapping that point.
				RaycastHit2D rayCastHit2D = Physics2D.Raycast( mousePos, Vector2.zero );
		
				if( rayCastHit2D )
				{
					if(rayCastHit2D.collider.name == "learn1")
					{
						AudioSource.PlayClipAtPoint(soundefx[0],transform.position, 0.5f);
					}
					if(rayCastHit2D.collider.name == "PlayGameBtn")
					{
						AudioSource.PlayClipAtPoint(soundefx[0],transform.position, 0.5f);
					}
				}
			}
		}
	}
}
