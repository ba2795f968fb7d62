/*
 * Shows the frame rate on the attached GUIText, averaged every half second by default; without a
 * GUIText, Start disables the component.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public class FpsCounter : MonoBehaviour
{
	public FpsCounter()
	{
		updateInterval = 0.5f;
	}

	public virtual void Start()
	{
		if (!GetComponent<GUIText>())
		{
			print("FramesPerSecond needs a GUIText component!");
			enabled = false;
			return;
		}
		timeleft = updateInterval;
	}

	public virtual void Update()
	{
		timeleft -= Time.deltaTime;
		// Adds this frame's rate scaled by timeScale; deltaTime 0.02 at scale 1 adds 50.
		accum += Time.timeScale / Time.deltaTime;
		frames += 1;
		if (timeleft <= 0)
		{
			GetComponent<GUIText>().text = (accum / frames).ToString("f2") + " fps";
			timeleft = updateInterval;
			accum = 0;
			frames = 0;
		}
	}
	
	public float updateInterval;
	private float accum;
	private int frames;
	private float timeleft;
}
