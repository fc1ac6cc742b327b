/*
 * For each command-line rate, prints the fps that FPSManager measures and the far clip it leaves
 * after 10 simulated seconds.
 */
#:project src
using System.Reflection;
using UnityEngine;
using UnityStandardAssets.Utility;

// int.Parse throws on a non-numeric argument, and a rate of 0 or below runs no frames.
foreach (int rate in args.Select(int.Parse)) {
	var manager = new FPSManager { _targetCam = new Camera() };
	Call(manager, "Start");
	Time.deltaTime = 1f / rate;
	for (int frame = 0; frame < 10 * rate; frame++) {
		Time.realtimeSinceStartup += Time.deltaTime;
		Call(manager, "Update");
	}
	Console.WriteLine($"{rate} fps: measured {manager.m_CurrentFps}, far clip {manager._targetCam.farClipPlane}");
}

static void Call (FPSManager manager, string name) {
	typeof(FPSManager).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)!.Invoke(manager, null);
}
