/*
 * Button handlers for menus and games. Most handlers play a clip from soundefx at sp's position,
 * reset shared static counters on GlobalName, startLeaning or gameMenuStartManager, then chain
 * Fader's FadeIn, LoadLevel and FadeOut to switch scene. The resets come before the load so the
 * next scene reads fresh values. Some handlers act only when a game-state static holds a given
 * value, so a press at any other time does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiButtonScript : MonoBehaviour
{
    /// <summary>
    /// Index 0 is the usual click sound and index 2 the music toggle sound, so the array needs at
    /// least three clips.
    /// </summary>
    public AudioClip[] soundefx;
    public Transform sp;

    //back to sub menu
    public void ReturnToSubMenu()
    {
        //back to module submenu from learn menu
        AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
        Fader.Instance.FadeIn(1f).LoadLevel("LearnMenu").FadeOut(2f);
    }

    public void MuiscButton()
    {
        AudioSource.PlayClipAtPoint(soundefx[2], transform.position, 0.5f);
        // Values 1 and 2 both turn music off (0), and 0 turns it on as 1. Any other value is left
        // unchanged.
        if (GlobalName.gMusicStatus == 1 || GlobalName.gMusicStatus == 2)
        {
            GlobalName.gMusicStatus = 0;
        }
        else if (GlobalName.gMusicStatus == 0)
        {
            GlobalName.gMusicStatus = 1;
        }
    }

    public void QuitApp()
    {
        AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
        Application.Quit();
    }

    //practice again
    public void practiceAgainBtn()
    {
        //learn challenge
        if (GlobalName.gModuleType == 1)
        {
            // Learning restarts from the first item with no progress, and the question counter
            // restarts at 1.
            startLeaning.learnIndex = 0;
            startLeaning.gCondition = 0;
            startLeaning.gLearnProgress = 0;
            GlobalName.gQuestionCount = 1;
            GlobalName.gAttempt = 0;
            Fader.Instance.FadeIn(1f).LoadLevel("LearnLevel").FadeOut(1f);
        }
        //practice challenge
        else if (GlobalName.gModuleType == 2)
        {
            // Practice mode only needs its question and attempt counters reset before reloading.
            GlobalName.gQuestionCount = 1;
            GlobalName.gAttempt = 0;
            Fader.Instance.FadeIn(1f).LoadLevel("practiceLevel").FadeOut(1f);
        }
    }

    public void ReturnToMain()
    {
        AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
        Fader.Instance.FadeIn(1f).LoadLevel("titlemenu").FadeOut(1f);
    }

    public void returnToGameMenu()
    {
        AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
        Fader.Instance.FadeIn(1f).LoadLevel("GameMenu").FadeOut(1f);
    }

    //restart game
    public void reStartGame2()
    {
        AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
        // Same reset as startGame2: level 1 with a zero score.
        gameMenuStartManager.gInvaderLevel = 1;
        gameMenuStartManager.gInvaderPlayerScore = 0;
        Fader.Instance.FadeIn(1f).LoadLevel("Game2").FadeOut(1f);
    }

    //back to next level
    public void UpInvaderlevel()
    {
        // Only game state 11 allows advancing. For example, level 2 becomes 3, and the state goes
        // back to 0 before the reload.
        if (StartInvader.gInvaderGameState == 11)
        {
            AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
            gameMenuStartManager.gInvaderLevel += 1;
            StartInvader.gInvaderGameState = 0;
            Fader.Instance.FadeIn(1f).LoadLevel("Game2").FadeOut(1f);
        }
    }

    //restart bee game 3
    public void restartBeegame()
    {
        // The bee game restarts only in state 2, and no bee counters are reset here.
        if (BeeGameState.gBeeGameState == 2)
        {
            AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
            Fader.Instance.FadeIn(1f).LoadLevel("Game3").FadeOut(1f);
        }
    }

    public void startGame2()
    {
        AudioSource.PlayClipAtPoint(soundefx[0], sp.transform.position, 0.5f);
        gameMenuStartManager.gInvaderLevel = 1;
        gameMenuStartManager.gInvaderPlayerScore = 0;
        Fader.Instance.FadeIn(1f).LoadLevel("Game2").FadeOut(1f);
    }

    public void startGame3()
    {
        // No sound plays and no state is reset before loading Game3.
        Fader.Instance.FadeIn(1f).LoadLevel("Game3").FadeOut(1f);
    }

    public void NewTimeTableBtn()
    {
        // Both branches return to LearnMenu. Type 1 clears the learn counters and type 2 clears
        // gAttempt, and both set the question count to 1.
        if (GlobalName.gModuleType == 1)
        {
            startLeaning.learnIndex = 0;
            startLeaning.gCondition = 0;
            startLeaning.gLearnProgress = 0;
            GlobalName.gQuestionCount = 1;
            Fader.Instance.FadeIn(1f).LoadLevel("LearnMenu").FadeOut(1f);
        }
        else if (GlobalName.gModuleType == 2)
        {
            GlobalName.gQuestionCount = 1;
            GlobalName.gAttempt = 0;
            Fader.Instance.FadeIn(1f).LoadLevel("LearnMenu").FadeOut(1f);
        }
    }
}
