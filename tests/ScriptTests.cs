/*
 * These xUnit tests call the scripts' Start and Update by hand through the stub, then check the
 * GUIText, the transform position or the console output. Time's fields and GameObject's static
 * list carry over between tests, so each test sets the values it reads.
 */
using System;
using UnityEngine;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void FpsCounterShowsRate()
	{
		var counter = new GameObject().AddComponent<FpsCounter>();
		counter.Start();
		Assert.False(counter.enabled);
		var text = counter.gameObject.AddComponent<GUIText>();
		counter.Start();
		// Each frame is 0.125 / 0.5 = 0.25 s of unscaled time, which matches the 4.00 fps expected
		// after the fourth update.
		Time.deltaTime = 0.125f;
		Time.timeScale = 0.5f;
		for (int i = 0; i < 3; i++) counter.Update();
		Assert.Null(text.text);
		counter.Update();
		Assert.Equal("4.00 fps", text.text);
	}

	/// <summary>
	/// With the stub camera at the origin, depth 8 gives 16·tan30°/600 ≈ 0.0154 units per pixel on
	/// the 800×600 screen. Pixel (0,0) therefore maps to (-6.158, -4.619), and pixel (800,0) maps
	/// to x 6.158.
	/// </summary>
	[Theory]
	[InlineData(0, 0, 0, 0)]
	[InlineData(1, -6.158f, -4.619f, 8)]
	[InlineData(2, 6.158f, -4.619f, 8)]
	public void AnchorPutsObjectAtCorner(int type, float x, float y, float z)
	{
		new GameObject { tag = "MainCamera" }.AddComponent<Camera>();
		var anchor = new GameObject().AddComponent<ScreenCornerAnchor>();
		anchor.type = type;
		anchor.Start();
		var p = anchor.transform.position;
		// Only x and y are rounded, because z comes out as exactly 8.
		Assert.Equal((x, y, z), (MathF.Round(p.x, 3), MathF.Round(p.y, 3), p.z));
	}

	[Fact]
	public void ShutterSoundPlays()
	{
		var console = new System.IO.StringWriter();
		Console.SetOut(console);
		ShutterSound.PlayShutterSound();
		ShutterSound.PlayShutterSound();
		var sound = "android.media.MediaActionSound";
		Assert.Equal($"new {sound}\n{sound}.play(0)\n{sound}.play(0)\n", console.ToString());
	}

	[Fact]
	public void TemplateMarksObject()
	{
		var marked = new GameObject().AddComponent<J_EasyJoystickTemplate>();
		Assert.True(marked.GetComponent<J_EasyJoystickTemplate>() && !marked.GetComponent<J_EasyButtonTemplate>() && !marked.GetComponent<J_EasyTouchTemplate>());
	}
}
