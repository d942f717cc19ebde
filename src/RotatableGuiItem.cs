using UnityEngine;

public class RotatableGuiItem : MonoBehaviour {

	// The wheel's turn in degrees, clockwise positive.
	public float jangle;

	// The finger dragged across the wheel turns it.
	void Update () {
		jangle += CrossPlatformInput.GetAxis("Mouse X");
	}
}
