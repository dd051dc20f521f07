/*
 * When a boxtimer object enters this trigger in bonus state 51 or 101, it destroys the box and
 * sets 52 or 102, so controlPollenBonus can hide its panel.
 */
using UnityEngine;

public class destroyTimReset : MonoBehaviour {

	void OnTriggerEnter2D(Collider2D col){
		if(col.gameObject.tag == "boxtimer"){
			if(BeeGameState.gBonusCondition == 51){
				Destroy(col.gameObject);		
				BeeGameState.gBonusCondition = 52;
			}
		}	

		if(col.gameObject.tag == "boxtimer"){
			if(BeeGameState.gBonusCondition == 101){
				Destroy(col.gameObject);		
				BeeGameState.gBonusCondition = 102;
			}
		}	
	}
}
