using System;
using System.Collections;
using UnityEngine;
using ScreenFaderComponents.Actions;
using Xunit;

// The fader's actions.
public class ActionTests : Scene {

	class Routines : MonoBehaviour {
		public int started;
		public object value;

		IEnumerator Count () {
			started++;
			yield return null;
		}

		IEnumerator Take (object given) {
			value = given;
			yield return null;
		}
	}

	static IEnumerator TwoFrames () {
		yield return null;
		yield return null;
	}

	[Fact]
	public void LoadSceneActionLoadsByIndexOrByNameAndNeedsAnArgument () {
		GameObject other = new GameObject("Other");
		LoadSceneAction load = new LoadSceneAction();
		load.Execute("3");
		Assert.Equal(3, Application.loadedLevel);
		Assert.True(load.Completed);
		Assert.True(other == null);
		new LoadSceneAction().Execute("GameMenu");
		Assert.Equal("GameMenu", Application.loadedLevelName);
		Assert.Throws<ArgumentNullException>(() => new LoadSceneAction().Execute());
	}

	[Fact]
	public void CoroutineActionStartsTheNamedCoroutineOnceAndChecksItsParameters () {
		Routines routines = Add<Routines>("Routines");
		CoroutineAction action = new CoroutineAction();
		action.Execute(routines, "Count");
		Assert.True(action.Completed);
		action.Execute(routines, "Count");
		Assert.Equal(1, routines.started);
		Assert.Throws<ArgumentOutOfRangeException>(() => new CoroutineAction().Execute(routines));
		Assert.Throws<ArgumentNullException>(() => new CoroutineAction().Execute("Routines", "Count"));
		Assert.Throws<ArgumentNullException>(() => new CoroutineAction().Execute(routines, 5));
	}

	[Fact]
	public void ParametrizedCoroutineActionHandsItsValueOn () {
		Routines routines = Add<Routines>("Routines");
		new ParametrizedCoroutineAction().Execute(routines, "Take", 42);
		Assert.Equal(42, routines.value);
		Assert.Throws<ArgumentOutOfRangeException>(() => new ParametrizedCoroutineAction().Execute(routines, "Take"));
	}

	[Fact]
	public void EnumeratorCoroutineActionIsCompletedOnlyOnceTheRoutineHasEnded () {
		Routines routines = Add<Routines>("Routines");
		EnumeratorCoroutineAction action = new EnumeratorCoroutineAction();
		IEnumerator routine = TwoFrames();
		action.Execute(routines, routine);
		Assert.False(action.Completed);
		Run(1f / 60f);
		action.Execute(routines, routine);
		Assert.False(action.Completed);
		Run(1f / 60f);
		action.Execute(routines, routine);
		Assert.True(action.Completed);
	}

	[Fact]
	public void ShowLogoActionTogglesOnce () {
		ShowLogoAction show = new ShowLogoAction();
		show.Execute();
		show.Execute();
		Assert.True(show.IsLogoVisible);
		Assert.True(show.Completed);
	}
}
