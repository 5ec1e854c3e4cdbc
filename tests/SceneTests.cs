/*
 * Tests the game scripts against the stub engine. The constructor clears the static scene and
 * rebuilds the named objects, plus a box with a click script, a Rigidbody, a description, a
 * rotation and a scale of 2. Each test sends messages directly and asserts on what changed. Input
 * axes, Time.deltaTime and GUI.color are static and are not reset between tests.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using N = System.Numerics;

// The stand-in's scene is static: one class keeps these tests in order.
public class SceneTests {
	GameObject host, box;

	public SceneTests () {
		GameObject.scene.Clear ();
		// Starts off, so the Start test can only pass if Start turns it back on.
		new GameObject ("cam_main").AddComponent<Camera> ().enabled = false;
		new GameObject ("cam_close").AddComponent<Camera> ();
		new GameObject ("Text").AddComponent<Text> ();
		new GameObject ("UI_plane").AddComponent<uiPlane> ();
		host = new GameObject ("host");
		host.AddComponent<cam> ();
		box = new GameObject ("box");
		box.AddComponent<Rigidbody> ();
		click c = box.AddComponent<click> ();
		c.description = "A box";
		c.rotation = new Vector3 (10, 20, 30);
		box.GetComponent<Transform> ().localScale = new Vector3 (2, 2, 2);
	}

	static void Seen (bool closeUp, string text, float planeZ) {
		Assert.Equal (closeUp, GameObject.Find ("cam_close").GetComponent<Camera> ().enabled);
		Assert.Equal (!closeUp, GameObject.Find ("cam_main").GetComponent<Camera> ().enabled);
		Assert.Equal (text, GameObject.Find ("Text").GetComponent<Text> ().text);
		// The float is compared exactly, so planeZ must equal the scripts' value bit for bit.
		Assert.Equal (planeZ, GameObject.Find ("UI_plane").GetComponent<Transform> ().position.z);
	}

	[Fact]
	public void StartOpensOnTheOverview () {
		host.SendMessage ("Start");
		Seen (false, null, 0);
	}

	[Fact]
	public void ClickShowsTheCloseUp () {
		box.SendMessage ("OnMouseDown");
		Seen (true, "A box", 17.3f);
		GameObject clone = GameObject.FindGameObjectWithTag ("clone");
		Transform t = clone.GetComponent<Transform> ();
		// The stub Vector3 defines no Equals, so this compares its fields by value, exactly.
		Assert.Equal (new Vector3 (0, 28, 15), t.position);
		N.Vector3 forward = N.Vector3.Transform (N.Vector3.UnitZ, t.rotation.q);
		Assert.Equal (new N.Vector3 (0.33682f, -0.17365f, 0.92542f), forward, (a, b) => N.Vector3.Distance (a, b) < 1e-4f);
		Assert.Equal (new Vector3 (1.5f, 1.5f, 1.5f), t.localScale);
		Assert.NotNull (clone.GetComponent<tumble> ());
		Assert.Null (clone.GetComponent<Rigidbody> ());
		Assert.Null (clone.GetComponent<click> ());
	}

	[Fact]
	public void DragTurnsAboutWorldUpThenRight () {
		box.AddComponent<tumble> ();
		Input.axes["Mouse X"] = Input.axes["Mouse Y"] = 90;
		box.SendMessage ("OnMouseDrag");
		N.Quaternion q = box.GetComponent<Transform> ().rotation.q;
		Assert.Equal (-1, N.Vector3.Transform (N.Vector3.UnitZ, q).X, 5);
		Assert.Equal (1, N.Vector3.Transform (N.Vector3.UnitY, q).Z, 5);
	}

	[Fact]
	public void PlaneClickGoesBackEvenWithNoClone () {
		box.SendMessage ("OnMouseDown");
		// The second pass runs with no clone left and must give the same result.
		for (int i = 0; i < 2; i++) {
			GameObject.Find ("UI_plane").SendMessage ("OnMouseDown");
			Seen (false, string.Empty, 200);
			Assert.Null (GameObject.FindGameObjectWithTag ("clone"));
		}
	}

	[Fact]
	public void FadeMovesAlphaAndHoldsItInRange () {
		fadein f = host.AddComponent<fadein> ();
		// With half a second per frame, the expected alpha is 0.5 after one frame and 0 by the
		// third, so it must not go below 0.
		Time.deltaTime = 0.5f;
		float Frame () { host.SendMessage ("OnGUI"); return GUI.color.a; }
		Assert.Equal (0.5f, Frame ());
		Frame ();
		Assert.Equal (0, Frame ());
		Assert.Equal (1, f.beginFade (1));
		Assert.Equal (0.5f, Frame ());
		Frame ();
		Assert.Equal (1, Frame ());
		host.SendMessage ("OnLevelWasLoaded");
		Assert.Equal (0.5f, Frame ());
	}
}
