/*
 * Each frame shows BeeGameState.gPollenCount in this object's Text, labelled as collected.
 */
using UnityEngine;
using UnityEngine.UI;

public class updatePollenCount : MonoBehaviour {

    private Text mytext;

    void Awake()
    {
        mytext = GetComponent<Text>();
    }

    void Update()
    {
        mytext.text = "Collected : " + BeeGameState.gPollenCount;
    }
}
