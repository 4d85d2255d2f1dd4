/*
 * Turns a drag into a dial rotation that sets the player camera's field of view and a gauge
 * number. dargthis limits the touch angle around the screen centre to ±40 degrees, turns target by
 * it and maps it to viewValue, which Update shows in the label that Start finds.
 */
using UnityEngine;

public class MoveWithMouse : MonoBehaviour {
	public Transform target;
	public float speed = 1;

	private float zoomPOV = 0;
	private float defaultPOV;
	private float currentPOV;
	private float targetZ;

	private float bitch;

	private Vector3 screenPoint;
	private float  offset;

	private Transform mTrans;
	public static MoveWithMouse instance = null;

	public Camera MainCam;
	public Vector2 g;

	private void OnEnable()
	{
		target.localRotation = Quaternion.Euler (0, 0, 320);
		viewValue = 0;
	}
	//在第一帧渲染前干啥 
	void Start () 
	{
		mTrans = transform;
		lblGauge = target.FindChild ("value").gameObject.GetComponent<UILabel> ();
		instance = this;

	}

	public void dargthis(touch_tracker touch)
	{
		if (targetZ > 0)
		{
			Mathf.Clamp(targetZ, 0, 40);
		}
		else
		{
			Mathf.Clamp(targetZ, -40, 0);
		}
		
		if (target != null)
		{
			// Touch angle around the screen centre in degrees; straight up gives 90, which is then
			// limited to 40.
			targetZ=Mathf.Atan2(touch.self_touch.position.y-Screen.height*0.5f, touch.self_touch.position.x-Screen.width*0.5f)* Mathf.Rad2Deg;
			Debug.Log("TARGET Z: " + targetZ);
			if (targetZ < -40)
			{
				targetZ = -40;
			}
			else if(targetZ > 40)
			{
				targetZ = 40;
			}

			target.localRotation = Quaternion.Euler(0, 0, -targetZ);
			
			if (targetZ > 0)
			{
				targetZ = Mathf.Clamp(targetZ, 0, 40);
				// 20 gives field of view 35 and value 2; 40 gives 40 and 0.
				float offset = targetZ / 40f;
				    offset = 1f - offset;
				PlayerController.instance._camera.fieldOfView = Mathf.Lerp(40,30,offset);
				viewValue = Mathf.Lerp(0, 4, offset);
			}
			else
			{
				targetZ = Mathf.Clamp(targetZ, -40, 0);
				// -20 gives field of view 25 and value 6; -40 gives 20 and 8.
				float offset = targetZ / -40f;

				PlayerController.instance._camera.fieldOfView = Mathf.Lerp(30,20,offset);
				viewValue = Mathf.Lerp(4, 8, offset);
			}
		}
	}
		

	private UILabel lblGauge;
	private float viewValue;
	//每帧都渲染 
	void Update () 
	{
		if (PlayerController.instance != null)
		{
			currentPOV = PlayerController.instance._camera.fieldOfView;
			// Truncated, so 5.9 shows as 5.0.
			lblGauge.text = ((int)viewValue).ToString() + ".0";
		}
	}
}
