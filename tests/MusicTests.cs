/*
 * Checks the background music object across scene loads and against the status flag in GlobalName.
 * Also checks the music button that toggles that flag and AudioController's sound effects. Music
 * builds the object with all its scripts, so a second copy can be made after a load.
 */
using UnityEngine;
using Xunit;

// The background music and the sound effects.
public class MusicTests : Scene {

	static GameObject Music () {
		GameObject bgm = new GameObject("BGM");
		bgm.AddComponent<AudioSource>();
		bgm.AddComponent<AudioListener>();
		bgm.AddComponent<BGMScript>();
		bgm.AddComponent<CheckMusic>();
		bgm.AddComponent<BGMController>();
		return bgm;
	}

	[Fact]
	public void TheFirstMusicSurvivesSceneLoadsAndPlaysOrStopsWithTheStatus () {
		// Status 1 starts the music within a frame and moves the status to 2. The source's volume
		// of 0.3 is copied to gMusicVolume.
		GlobalName.gMusicStatus = 1;
		GameObject bgm = Music();
		AudioSource music = bgm.GetComponent<AudioSource>();
		music.volume = 0.3f;
		Run(1f / 60f);
		Assert.True(music.isPlaying);
		Assert.Equal(2, GlobalName.gMusicStatus);
		Assert.Equal(0.3f, GlobalName.gMusicVolume);

		Application.LoadLevel("GameMenu");
		// A second copy made after a load is removed within a frame, and the first keeps playing.
		GameObject copy = Music();
		Run(1f / 60f);
		Assert.True(copy == null);
		Assert.True(bgm != null);
		Assert.True(music.isPlaying);

		// Status 0 stops the music on the next frame.
		GlobalName.gMusicStatus = 0;
		Run(1f / 60f);
		Assert.False(music.isPlaying);
	}

	[Fact]
	public void TheMusicButtonTurnsTheMusicOffAndOn () {
		uiButtonScript ui = Buttons();
		GlobalName.gMusicStatus = 2;
		// From 2 the button goes to 0 and then to 1, and each press plays soundefx[2].
		ui.MuiscButton();
		Assert.Equal(0, GlobalName.gMusicStatus);
		ui.MuiscButton();
		Assert.Equal(1, GlobalName.gMusicStatus);
		Assert.Equal(new[] { ui.soundefx[2], ui.soundefx[2] }, Host.played);
	}

	[Fact]
	public void EachSoundEffectPlaysItsClipAtLowVolume () {
		GameObject go = new GameObject("Audio");
		AudioSource source = go.AddComponent<AudioSource>();
		AudioController audio = go.AddComponent<AudioController>();
		AudioClip[] clips = Clips(5);
		audio.wordFound = clips[0];
		audio.allWordsFound = clips[1];
		audio.liftFinger = clips[2];
		audio.tap = clips[3];
		audio.tapLetter = clips[4];
		System.Action[] calls = { audio.playWordFound, audio.playAllWordsFound, audio.playLiftFinger, audio.playTap, audio.playTapLetter };
		foreach (System.Action call in calls) {
			// The volume is reset to 1 before each call, so each call is shown to set it to 0.2
			// itself.
			source.volume = 1f;
			call();
			Assert.Equal(0.2f, source.volume);
		}
		// The five clips are played in call order.
		Assert.Equal(clips, Host.played);
	}
}
