/*
 * Builds the named objects the game scripts look up, then runs one session in order: Start, two
 * frames of fade in, a click on the vase, a drag of the object tagged clone, a click on the plane,
 * a fade out and a level load. After each step it prints the main camera's flag, the text, the
 * plane, the close-up and the GUI alpha.
 */
#:project src/Assembly-CSharp.csproj
// Plays the engine's part: lays out the scene and sends the scripts Unity's messages.
using UnityEngine;
using UnityEngine.UI;

new GameObject ("cam_main").AddComponent<Camera> ();
new GameObject ("cam_close").AddComponent<Camera> ();
new GameObject ("Text").AddComponent<Text> ();
GameObject plane = new GameObject ("UI_plane");
plane.AddComponent<uiPlane> ();
GameObject host = new GameObject ("host");
host.AddComponent<cam> ();
host.AddComponent<fadein> ().fadeout = new Texture2D ();
GameObject vase = new GameObject ("vase");
vase.AddComponent<Rigidbody> ();
click c = vase.AddComponent<click> ();
c.description = "A blue vase";
c.rotation = new Vector3 (0, 0, 45);
c.zoomScale = 0.5f;
Time.deltaTime = 0.5f;

void Show (string step) {
	// Null when no object carries the clone tag, so Show prints none before the click and after
	// going back.
	Transform? t = GameObject.FindGameObjectWithTag ("clone")?.GetComponent<Transform> ();
	Console.WriteLine ($"{step}: main camera {GameObject.Find ("cam_main").GetComponent<Camera> ().enabled}, text \"{GameObject.Find ("Text").GetComponent<Text> ().text}\", plane {plane.GetComponent<Transform> ().position.n}, close-up {(t == null ? "none" : $"{t.position.n} {t.rotation.q} {t.localScale.n}")}, alpha {GUI.color.a}");
}
void Frames (string step) {
	for (int i = 0; i < 2; i++) {
		host.SendMessage ("OnGUI");
		Show (step);
	}
}

host.SendMessage ("Start");
Show ("start");
Frames ("fade in");
vase.SendMessage ("OnMouseDown");
Show ("click");
Input.axes["Mouse X"] = Input.axes["Mouse Y"] = 20;
GameObject.FindGameObjectWithTag ("clone").SendMessage ("OnMouseDrag");
Show ("drag");
plane.SendMessage ("OnMouseDown");
Show ("back");
host.GetComponent<fadein> ().beginFade (1);
Frames ("fade out");
host.SendMessage ("OnLevelWasLoaded");
Frames ("level loaded");
