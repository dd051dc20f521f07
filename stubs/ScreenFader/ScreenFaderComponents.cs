// Small working replacement for part of the Screen Fader asset, which no registry serves: the
// action interfaces, the coroutine wrapper and the enumerations that its actions and faders use.
using System.Collections;
using UnityEngine;

namespace ScreenFaderComponents {

	public interface IAction {
		bool Completed { get; }

		void Execute ();
	}

	public interface IParametrizedAction {
		bool Completed { get; }

		void Execute (params object[] parameters);
	}

	public class FaderCoroutine {
		public Coroutine coroutine;

		public bool Completed { get; private set; }

		// Runs the routine to its end, then sets Completed.
		public IEnumerator IntCoroutine (IEnumerator routine) {
			while (routine.MoveNext()) {
				yield return routine.Current;
			}
			Completed = true;
		}
	}
}

namespace ScreenFaderComponents.Enumerators {

	public enum FadeDirection { In, Out }

	public enum FadeState { In, InEnd, Out, OutEnd }
}
