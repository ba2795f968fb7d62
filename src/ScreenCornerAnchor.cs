/*
 * At Start, moves the object 8 units in front of the main camera, to the bottom-left corner for
 * type 1 or bottom-right for type 2.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public class ScreenCornerAnchor : MonoBehaviour
{
	public virtual void Start()
	{
		cam = GameObject.FindGameObjectWithTag("MainCamera").camera;
		if (type == 1)
		{
			transform.position = cam.ScreenToWorldPoint(new Vector3(0, 0, 8));
		}
		else if (type == 2)
		{
			transform.position = cam.ScreenToWorldPoint(new Vector3(Screen.width, 0, 8));
		}
	}
	
	public int type;
	private Camera cam;
}
