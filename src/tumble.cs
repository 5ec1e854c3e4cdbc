/*
 * Dragging the mouse rotates the object around the world up and right axes, with the mouse
 * movement converted from degrees to radians.
 */
using UnityEngine;

public class tumble : MonoBehaviour {

	private float rotSpeed = 1.0f;

	void OnMouseDrag() { 
		float x = Input.GetAxis ("Mouse X") * rotSpeed * Mathf.Deg2Rad; 
		float y = Input.GetAxis ("Mouse Y") * rotSpeed * Mathf.Deg2Rad; 

		transform.RotateAround (Vector3.up, -x); 
		transform.RotateAround (Vector3.right, y); 
	}

}
