/*
 * Runs FPSManager through reflection: its private Start is called once, then Update once per
 * simulated frame while the static Time clock advances. The tests then check the measured rate and
 * the camera's far clip plane.
 */
#:package xunit.v3@3.2.2
#:project src
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.Utility;
using Xunit;

public class FPSManagerTests {
	static FPSManager Play (Camera camera, int fps) {
		var manager = new FPSManager { _targetCam = camera };
		Call(manager, "Start");
		Time.deltaTime = 1f / fps;
		// Simulates 20 seconds; at 64 fps that is 1280 frames of 0.015625 s each.
		for (int frame = 0; frame < 20 * fps; frame++) {
			Time.realtimeSinceStartup += Time.deltaTime;
			Call(manager, "Update");
		}
		return manager;
	}

	static void Call (FPSManager manager, string name) {
		// The ! only silences the compiler: a wrong name leaves null, and the Invoke call then
		// throws.
		typeof(FPSManager).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(manager, null);
	}

	[Theory]
	[InlineData(64, 400f)]
	[InlineData(32, 350.024f)]
	[InlineData(16, 150f)]
	public void MeasuresFpsAndEasesFarClip (int fps, float farClip) {
		var camera = new Camera();
		Assert.Equal(fps, Play(camera, fps).m_CurrentFps);
		Assert.Equal(farClip, camera.farClipPlane, 0.01f);
	}

	[Fact]
	public void LeavesDisabledCameraAlone () {
		var camera = new Camera { enabled = false };
		var manager = Play(camera, 64);
		// 1000 is the stub camera's default, so the disabled camera's far clip is expected to stay
		// untouched.
		Assert.Equal(1000f, camera.farClipPlane);
		camera.enabled = true;
		Call(manager, "Update");
		Assert.Equal(0, manager.m_CurrentFps);
	}

	[Fact]
	public void TriggerPosDefaultsToCenter () {
		Assert.Equal(TriggerPos.Center, default(TriggerPos));
	}
}
