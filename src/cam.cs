using UnityEngine;

public class cam : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Only the main camera starts enabled, so the scene opens on the overview and the close-up
		// camera stays hidden until an object is clicked.
		Camera camObject = GameObject.Find ("cam_main").GetComponent<Camera> ();
		camObject.GetComponent<Camera> ().enabled = true;

		Camera cam_close = GameObject.Find ("cam_close").GetComponent<Camera> ();
		cam_close.GetComponent<Camera> ().enabled = false;
	}

	// Update is called once per frame
	void Update () {

	}
}
