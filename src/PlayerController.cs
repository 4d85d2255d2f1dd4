/*
 * Holds a camera and, on Start, publishes itself statically.
 */
using UnityEngine;

public class PlayerController : MonoBehaviour {
	public Camera _camera;
	public static PlayerController instance = null;

	void Start ()
	{
		instance = this;
	}
}
