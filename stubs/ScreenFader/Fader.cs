// Small working replacement for the Screen Fader asset's core, which no registry serves: IFader,
// whose calls queue steps and chain, and Fader, which finds the fader that runs them.
using UnityEngine;
using ScreenFaderComponents.Enumerators;

public interface IFader {
	FadeState State { get; }

	IFader FadeIn (float time);

	IFader FadeOut (float time);

	IFader LoadLevel (string name);

	IFader Fade (FadeDirection direction, float time);
}

public static class Fader {
	public static DefaultScreenFader instance;

	// The registered fader, else one found in the scene, else a new one.
	public static IFader Instance {
		get {
			if (instance == null) {
				instance = (DefaultScreenFader)Object.FindObjectOfType(typeof(DefaultScreenFader));
			}
			if (instance == null) {
				instance = new GameObject("Fader").AddComponent<DefaultScreenFader>();
			}
			return instance;
		}
	}
}
