/*
 * Keeps an older API compiling by forwarding each call to Fader.Instance, with every member marked
 * obsolete so callers get warnings that point them to Fader.
 */
using UnityEngine;
using ScreenFaderComponents.Actions;

[System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
public sealed class ScreenFaderBase : MonoBehaviour
{
    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public static IFader Instance
    {
        get
        {
            return Fader.Instance;
        }
    }

    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public static void Fade(ScreenFaderComponents.Enumerators.FadeDirection state)
    {
        // Always passes 1f as the second argument, so callers of this wrapper cannot choose that
        // value.
        Fader.Instance.Fade(state, 1f);
    }

    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public ScreenFaderComponents.Enumerators.FadeState State
    {
        get
        {
            // Unlike Instance and Fade, State is an instance property, so reading it needs a
            // ScreenFaderBase object even though it reads the shared fader.
            return Fader.Instance.State;
        }
    }

    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public float fadeInDelay;

    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public float fadeOutDelay;

    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public float fadeSpeed = 1f;

    [System.Obsolete("This class is obsolete, please use 'Fader' class instead of 'ScreenFaderBase'")]
    public int GUIdepth = -2;
}
