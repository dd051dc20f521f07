/*
 * Presses the button handlers and checks which level each loads and which shared static state it
 * resets or keeps. Each press is followed by Fade, so the load has finished before the asserts
 * run. State is set just before each press.
 */
using UnityEngine;
using Xunit;

// The mini-game buttons and the again and new table buttons.
public class ButtonTests : Scene {

	// The button's fade in, level load and fade out.
	static void Fade () {
		// 2.1 s is 126 frames. That covers the fade in, the load and the fade out, which the fade
		// tests time at about one second each side of the load.
		Run(2.1f);
	}

	[Fact]
	public void InvaderButtonsStartAtLevelOneAndNextLevelActsOnlyInState11 () {
		// Non-starting values, so the asserts show that starting Game2 puts the level back to 1
		// and the score to 0.
		gameMenuStartManager.gInvaderLevel = 4;
		gameMenuStartManager.gInvaderPlayerScore = 300;
		Buttons().startGame2();
		Fade();
		Assert.Equal("Game2", Application.loadedLevelName);
		Assert.Equal(1, gameMenuStartManager.gInvaderLevel);
		Assert.Equal(0, gameMenuStartManager.gInvaderPlayerScore);

		gameMenuStartManager.gInvaderLevel = 3;
		gameMenuStartManager.gInvaderPlayerScore = 120;
		// GameOver is loaded first, so the later Game2 assert shows that the button itself loaded
		// the level.
		Application.LoadLevel("GameOver");
		Buttons().reStartGame2();
		Fade();
		Assert.Equal("Game2", Application.loadedLevelName);
		Assert.Equal(1, gameMenuStartManager.gInvaderLevel);
		Assert.Equal(0, gameMenuStartManager.gInvaderPlayerScore);

		StartInvader.gInvaderGameState = 2;
		Application.LoadLevel("GameOver");
		// Cleared so the empty check below shows that in state 2 the press plays no sound, loads
		// nothing and leaves the level at 1.
		Host.played.Clear();
		Buttons().UpInvaderlevel();
		Fade();
		Assert.Equal("GameOver", Application.loadedLevelName);
		Assert.Equal(1, gameMenuStartManager.gInvaderLevel);
		Assert.Empty(Host.played);

		// In state 11 the press raises the level from 1 to 2, clears the state to 0 and loads
		// Game2.
		StartInvader.gInvaderGameState = 11;
		Buttons().UpInvaderlevel();
		Fade();
		Assert.Equal("Game2", Application.loadedLevelName);
		Assert.Equal(2, gameMenuStartManager.gInvaderLevel);
		Assert.Equal(0, StartInvader.gInvaderGameState);
	}

	[Fact]
	public void BeeButtonsStartTheGameAndRestartOnlyInState2 () {
		Buttons().startGame3();
		Fade();
		Assert.Equal("Game3", Application.loadedLevelName);

		// State 1 leaves the player on GameOver; only state 2 reloads Game3.
		BeeGameState.gBeeGameState = 1;
		Application.LoadLevel("GameOver");
		Buttons().restartBeegame();
		Fade();
		Assert.Equal("GameOver", Application.loadedLevelName);

		BeeGameState.gBeeGameState = 2;
		Buttons().restartBeegame();
		Fade();
		Assert.Equal("Game3", Application.loadedLevelName);
	}

	/// <summary>
	/// Puts a module into a mid-lesson state whose values differ from every reset value, so each
	/// assert shows which field a button reset and which it kept.
	/// </summary>
	static void Played (int learnIndex) {
		startLeaning.learnIndex = learnIndex;
		startLeaning.gCondition = 23;
		startLeaning.gLearnProgress = 101;
		GlobalName.gQuestionCount = 13;
		GlobalName.gAttempt = 15;
	}

	[Fact]
	public void PracticeAgainResetsTheModulesStateAndReloadsIt () {
		GlobalName.gModuleType = 1;
		Played(12);
		Buttons().practiceAgainBtn();
		Fade();
		Assert.Equal("LearnLevel", Application.loadedLevelName);
		// Module 1 reloads the lesson with index, condition and progress at 0, question count at 1
		// and attempts at 0.
		Assert.Equal(new[] { 0, 0, 0, 1, 0 }, new[] { startLeaning.learnIndex, startLeaning.gCondition, startLeaning.gLearnProgress, GlobalName.gQuestionCount, GlobalName.gAttempt });

		GlobalName.gModuleType = 2;
		Played(12);
		Buttons().practiceAgainBtn();
		Fade();
		Assert.Equal("practiceLevel", Application.loadedLevelName);
		// Module 2 keeps the lesson index of 12 but starts the question count at 1 and attempts at
		// 0.
		Assert.Equal(new[] { 12, 1, 0 }, new[] { startLeaning.learnIndex, GlobalName.gQuestionCount, GlobalName.gAttempt });

		GlobalName.gModuleType = 3;
		Played(12);
		// With module 3 the button neither loads a level nor touches the state, so the scene stays
		// Result and the values stay 12, 13 and 15.
		Application.LoadLevel("Result");
		Buttons().practiceAgainBtn();
		Fade();
		Assert.Equal("Result", Application.loadedLevelName);
		Assert.Equal(new[] { 12, 13, 15 }, new[] { startLeaning.learnIndex, GlobalName.gQuestionCount, GlobalName.gAttempt });
	}

	[Fact]
	public void NewTimeTableGoesToTheLearnMenuWithItsModulesResets () {
		GlobalName.gModuleType = 1;
		Played(12);
		Buttons().NewTimeTableBtn();
		Fade();
		Assert.Equal("LearnMenu", Application.loadedLevelName);
		// Unlike the again button, a new table leaves module 1's attempts at 15.
		Assert.Equal(new[] { 0, 0, 0, 1, 15 }, new[] { startLeaning.learnIndex, startLeaning.gCondition, startLeaning.gLearnProgress, GlobalName.gQuestionCount, GlobalName.gAttempt });

		GlobalName.gModuleType = 2;
		Played(12);
		Application.LoadLevel("Result");
		Buttons().NewTimeTableBtn();
		Fade();
		Assert.Equal("LearnMenu", Application.loadedLevelName);
		// Module 2 also goes to LearnMenu, resetting question count and attempts but keeping the
		// index of 12.
		Assert.Equal(new[] { 12, 1, 0 }, new[] { startLeaning.learnIndex, GlobalName.gQuestionCount, GlobalName.gAttempt });
	}
}
