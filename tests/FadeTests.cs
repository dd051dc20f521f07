/*
 * Follows a scene change through the shared fader. A button starts the fade in, the level loads at
 * full cover, and a fade out follows. Fader.Instance is the single fader every caller reaches,
 * whether it was added to the scene or made on demand.
 */
using UnityEngine;
using ScreenFaderComponents.Enumerators;
using Xunit;

// Fade and scene change.
public class FadeTests : Scene {

	[Fact]
	public void ReturnToSubMenuFadesInLoadsAndFadesOutThroughTheSceneFader () {
		ImageScreenFader fader = Add<ImageScreenFader>("Fader");
		fader.image = new Texture2D(1, 1);
		GameObject other = new GameObject("Other");
		uiButtonScript ui = Buttons();

		// Timeline: alpha is about 0.5 at 0.5 s. At 1.05 s the level has loaded and older objects
		// are gone. The fade out is half done at 2.05 s and clear at 3.1 s.
		ui.ReturnToSubMenu();
		Assert.Equal(ui.soundefx[0], Host.played[0]);
		Run(0.5f);
		Assert.Equal(FadeState.In, Fader.Instance.State);
		Assert.InRange(fader.fadeColor.a, 0.45f, 0.55f);
		// The empty name shows that no level has loaded mid fade.
		Assert.Equal("", Application.loadedLevelName);
		Run(0.55f);
		Assert.InRange(fader.fadeColor.a, 0.95f, 1f);
		Assert.Equal("LearnMenu", Application.loadedLevelName);
		Assert.True(other == null);
		Run(1f);
		Assert.Equal(FadeState.Out, fader.State);
		Assert.InRange(fader.fadeColor.a, 0.45f, 0.55f);
		Run(1.05f);
		Assert.Equal(FadeState.OutEnd, fader.State);
		Assert.Equal(0f, fader.fadeColor.a);
		Assert.Same(fader, Fader.Instance);
	}

	[Fact]
	public void WithNoFaderInTheSceneOneIsMadeAndTheLevelStillLoads () {
		// With no fader added, the call still loads the level and leaves a DefaultScreenFader as
		// the instance.
		Buttons().returnToGameMenu();
		Run(2.1f);
		Assert.Equal("GameMenu", Application.loadedLevelName);
		Assert.Equal(FadeState.OutEnd, Fader.Instance.State);
		Assert.IsType<DefaultScreenFader>(Fader.Instance);
	}

	[Fact]
	public void ScreenFaderBaseHandsOnToTheFader () {
		ScreenFaderBase.Fade(FadeDirection.In);
		Run(1.05f);
		Assert.Equal(FadeState.InEnd, ScreenFaderBase.Instance.State);
		// A newly added ScreenFaderBase also reports InEnd, the state of the shared fader.
		Assert.Equal(FadeState.InEnd, Add<ScreenFaderBase>("Base").State);
	}

	[Fact]
	public void QuitAppQuits () {
		Buttons().QuitApp();
		Assert.True(Host.quit);
	}
}
