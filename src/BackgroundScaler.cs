/*
 * Each frame sets the rect's width to its height times the screen aspect; height 1080 at 16:9
 * gives 1920.
 */
using UnityEngine;

public class BackgroundScaler : MonoBehaviour {

	public RectTransform rectTransform;
	public float currentAspect = 1.0f;

	// Update is called once per frame
	void Update () {
		currentAspect = (float)Screen.width / Screen.height;	
		Vector2 v = rectTransform.sizeDelta;
		v.x = v.y * currentAspect;
		rectTransform.sizeDelta = v;
	}
}
