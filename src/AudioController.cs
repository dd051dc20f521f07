/*
 * Plays sound effects: each public method hands one of five inspector-assigned clips to a private
 * helper that plays it once on this object's AudioSource.
 */
using UnityEngine;

public class AudioController : MonoBehaviour {

    public AudioClip wordFound;
    public AudioClip allWordsFound;
    public AudioClip liftFinger;
    public AudioClip tap;
    public AudioClip tapLetter;
    public void playWordFound()
    {
        play(wordFound);
    }
    public void playAllWordsFound()
    {
        play(allWordsFound);
    }
    public void playLiftFinger()
    {
        play(liftFinger);
    }

    public void playTap()
    {
        play(tap);
    }

    public void playTapLetter()
    {
        play(tapLetter);
    }

    private void play(AudioClip clip)
    {
        // Resets volume to 0.2 on every call, overriding any volume set elsewhere on this source.
        GetComponent<AudioSource>().volume = 0.2f;
        GetComponent<AudioSource>().PlayOneShot(clip);
    }
}
