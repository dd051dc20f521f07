/*
 * Starts or stops the attached AudioSource each frame from GlobalName.gMusicStatus.
 */
using UnityEngine;

public class CheckMusic : MonoBehaviour {

	private AudioSource BGmusic;
	
	void Awake()
	{
		BGmusic = GetComponent<AudioSource>();
	}
	
	// Update is called once per frame
	void Update () {
		
		if(GlobalName.gMusicStatus == 1)
		{
			BGmusic.Play();
			// Setting 2 keeps Play from restarting the track every frame.
			GlobalName.gMusicStatus = 2;
		}
		else if(GlobalName.gMusicStatus == 0)
		{
			BGmusic.Stop();
		}
	}
}
