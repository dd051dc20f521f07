/*
 * An Alien entering this trigger sets StartInvader's direction to 1 and raises a drop flag that
 * the next FixedUpdate clears.
 */
using UnityEngine;

public class BoundaryLeft : MonoBehaviour {
	
	// Update is called once per frame
	void FixedUpdate () {
		if (StartInvader.gdrop==1)
		{
			StartInvader.gdrop=0;
		}
	}

	void OnTriggerEnter2D(Collider2D col)
	{
		if (col.gameObject.tag == "Alien")
		{
			StartInvader.gMoveDirection = 1;
			StartInvader.gdrop=1;
		}
	}
}
