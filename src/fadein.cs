/*
 * Draws a full-screen texture whose alpha moves by fadespeed per second in the direction fadeDir
 * and is held between 0 and 1. At fadespeed 1 it goes from opaque to clear in about one second.
 */
using UnityEngine;

public class fadein : MonoBehaviour {

	public Texture2D fadeout;

	public float fadespeed = 1.0f;

	private int drawDepth = -1000;
	private float alpha = 1.0f;
	private int fadeDir = -1;

	void OnGUI() {

		// Alpha changes only on repaint events, so it changes once per drawn frame.
		if (Event.current.type == EventType.Repaint)
			alpha += fadeDir * fadespeed * Time.deltaTime;
		alpha = Mathf.Clamp01 (alpha);
		GUI.color = new Color (GUI.color.r, GUI.color.g, GUI.color.b, alpha);
		GUI.depth = drawDepth;
		GUI.DrawTexture(new Rect(0,0,Screen.width,Screen.height),fadeout);

	}

	public float beginFade(int dir){

		fadeDir = dir;
		return fadespeed;
	}

	void OnLevelWasLoaded(){
		beginFade (-1);
	}
}
