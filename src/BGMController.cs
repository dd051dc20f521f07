using UnityEngine;

public class BGMController : MonoBehaviour {
    private AudioSource myaudio;
	// Use this for initialization
	void Start () {
        myaudio = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
        // Copied every frame, so the global follows volume changes made elsewhere.
        GlobalName.gMusicVolume = myaudio.volume;
        Debug.Log(GlobalName.gMusicVolume);
	}
}
