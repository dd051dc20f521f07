using UnityEngine;

public class BeeGameState : MonoBehaviour {
    public static int gBeeGameState ;
    public static int gPlayerScore;
    public static int gPollenCount;
    public static int gBonusCondition;
    public static int gBirdSpawn;
    // Use this for initialization
    void Start () {
        // Static fields outlive scene loads, so they are reset whenever this component starts.
        gBeeGameState = 0;
        gPlayerScore = 0;
        gPollenCount = 0;
        gBonusCondition = 0;
        gBirdSpawn = 0;
    }
	
	// Update is called once per frame
	void Update () {
	
	}
}
