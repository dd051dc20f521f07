/*
 * Each frame writes BeeGameState.gPlayerScore into this object's Text, labelled as score.
 */
using UnityEngine;
using UnityEngine.UI;

public class updateBeePlayerScore : MonoBehaviour {
    private Text mytext;

    void Awake()
    {
        mytext = GetComponent<Text>();
    }

    void Update()
    {
        mytext.text = "score : " + BeeGameState.gPlayerScore;
    }
}
