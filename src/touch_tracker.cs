/*
 * Holds one Touch, which Program passes to dargthis.
 */
using UnityEngine;

public class touch_tracker {
	public Touch self_touch;
}
