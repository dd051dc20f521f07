/*
 * Draws an assigned texture, tinted by fadeColor, across the full screen, and registers itself as
 * Fader.instance during Init.
 */
using UnityEngine;

class ImageScreenFader : DefaultScreenFader
{

    public Texture image;

    protected override void Init()
    {

        Debug.Log("1");

        Fader.instance = this;

        colorTexture = image;
        last_fadeColor = fadeColor;
    }

    protected override void DrawOnGUI()
    {
        GUI.color = fadeColor;

        GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), image);

    }

}
