/*
 * Clicking this object shows its description in the UI text, moves the UI plane into view,
 * switches to the close camera, and spawns a copy of the object that can be rotated by dragging.
 * The copy is tagged "clone", which is how uiPlane later finds it and removes it.
 */
using UnityEngine;
using UnityEngine.UI;

public class click : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	public string description = string.Empty;
	public float zoomScale = 0.75f;
	public Vector3 rotation = new Vector3 (0.0f,0.0f,0.0f);

	void OnMouseDown() {

		GameObject UITextObject = GameObject.Find ("Text");
		UITextObject.GetComponent<Text> ().text = description;

		//-------------------------------------------------------------
		//		Local variables
		//-------------------------------------------------------------

		GameObject my_plane = GameObject.Find ("UI_plane");
		my_plane.GetComponent<Transform>().position = new Vector3(0,12.4f,17.3f);

		GameObject cam_close = GameObject.Find ("cam_close");
		cam_close.GetComponent<Camera> ().enabled = true;

		GameObject camObject = GameObject.Find ("cam_main");
		camObject.GetComponent<Camera> ().enabled = false;

		// The copy loses its Rigidbody and click components, so physics leaves it where it is
		// placed and clicking it spawns no further copies.
		GameObject myClone = (GameObject)GameObject.Instantiate (gameObject);
		myClone.tag = "clone";
		myClone.AddComponent<tumble> ();
		myClone.GetComponent<Transform>().position = new Vector3 (0, 28.0f, 15.0f);
		myClone.GetComponent<Transform> ().rotation = Quaternion.Euler (rotation);
		// The world scale is multiplied by zoomScale and set as the local scale; for example,
		// (2,2,2) × 0.75 gives (1.5,1.5,1.5).
		Vector3 tmpScale = myClone.GetComponent<Transform> ().lossyScale;
		tmpScale.Scale(new Vector3(zoomScale, zoomScale, zoomScale));
		myClone.GetComponent<Transform> ().localScale = tmpScale;
		Destroy (myClone.GetComponent<Rigidbody> ());
		Destroy (myClone.GetComponent<click>());
	}
}
