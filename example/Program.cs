// Plays Unity's part: builds the scene, sends OnEnable, Start and Update, hands touches in.
using UnityEngine;

public static class Program
{
	public static void Main (string[] args)
	{
		var player = new GameObject ("player");
		var camera = player.AddComponent<Camera> ();
		player.AddComponent<PlayerController> ()._camera = camera;
		var gauge = new GameObject ("gauge");
		var dial = gauge.AddComponent<MoveWithMouse> ();
		var needle = new GameObject ("needle").transform;
		dial.target = needle;
		var value = new GameObject ("value");
		var label = value.AddComponent<UILabel> ();
		value.transform.SetParent (needle);
		// The player's Start runs first, so PlayerController.instance is already set when the
		// gauge receives OnEnable and Start.
		player.SendMessage ("Start");
		gauge.SendMessage ("OnEnable");
		gauge.SendMessage ("Start");
		// Each frame sends Update to the gauge, then logs the label text, the needle's z angle and
		// the camera's field of view.
		void Frame ()
		{
			gauge.SendMessage ("Update");
			Debug.Log ($"gauge {label.text}, needle {needle.localRotation.eulerAngles.z}, field of view {camera.fieldOfView}");
		}
		Frame ();
		// Arguments are read as x, y pairs, and an odd last one is ignored, so four arguments give
		// two touches.
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			dial.dargthis (new touch_tracker { self_touch = new Touch (new Vector2 (float.Parse (args[i]), float.Parse (args[i + 1]))) });
			Frame ();
		}
	}
}
