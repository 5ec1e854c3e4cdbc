using UnityEngine;

public class cam : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Only the main camera starts enabled, so the scene opens on the overview and the close-up
		// camera stays hidden until an object is clicked.
		GameObject camObject = GameObject.Find ("cam_main");
		camObject.GetComponent<Camera> ().enabled = true;

		GameObject cam_close = GameObject.Find ("cam_close");
		cam_close.GetComponent<Camera> ().enabled = false;
	}

	// Update is called once per frame
	void Update () {

	}
}
