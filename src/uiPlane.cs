/*
 * Clicking the plane undoes what click does: it moves the plane far away, switches back to the
 * main camera and clears the description text. It also destroys the object tagged "clone".
 */
using UnityEngine;
using UnityEngine.UI;

public class uiPlane : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnMouseDown() {

		//-------------------------------------------------------------
		//		Local variables
		//-------------------------------------------------------------

		GetComponent<Transform>().position = new Vector3(0,12.4f,200);

		GameObject camObject = GameObject.Find ("cam_main");
		camObject.GetComponent<Camera> ().enabled = true;

		GameObject cam_close = GameObject.Find ("cam_close");
		cam_close.GetComponent<Camera> ().enabled = false;

		GameObject UITextObject = GameObject.Find ("Text");
		UITextObject.GetComponent<Text> ().text = string.Empty;

		// Only one object tagged "clone" is found and destroyed on each click.
		Destroy (GameObject.FindGameObjectWithTag ("clone"));


	}
}
