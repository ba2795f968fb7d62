/*
 * Plays the Android camera shutter click through a MediaActionSound object that is created on the
 * first call and reused afterwards.
 */
using Boo.Lang.Runtime;
using UnityEngine;

public class ShutterSound : MonoBehaviour
{
	private static AndroidJavaObject mediaActionSound;
	
	public static void PlayShutterSound()
	{
		if (mediaActionSound == null) mediaActionSound = new AndroidJavaObject("android.media.MediaActionSound");
		int SHUTTER_CLICK = mediaActionSound.GetStatic<int>("SHUTTER_CLICK");
		mediaActionSound.Call("play", SHUTTER_CLICK);
	}
}
