/*
 * Each frame raises the stored bee hi-score when the current player score beats it. It saves the
 * new value under the "mwBeeHscore" PlayerPrefs key and shows it in this object's Text.
 */
using UnityEngine;
using UnityEngine.UI;

public class updateBeeHiscore : MonoBehaviour {
    private Text mytext;

    void Awake()
    {
        mytext = GetComponent<Text>();
    }

    void Update()
    {
        // The comparison is strict, so an equal score neither rewrites nor saves anything.
        if (BeeGameState.gPlayerScore > GlobalName.gBeeHscore)
        {
            GlobalName.gBeeHscore = BeeGameState.gPlayerScore;
            PlayerPrefs.SetInt("mwBeeHscore", GlobalName.gBeeHscore);
        }
        mytext.text = "Hi-score : " + GlobalName.gBeeHscore;
    }
}
