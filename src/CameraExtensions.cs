/*
 * Sets a camera's near and far clip planes in one call.
 */
using UnityEngine;

public static class CameraExtensions {
	public static void SetViewArea(this Camera camera, float near, float far){
		camera.nearClipPlane = near;
		camera.farClipPlane = far;
	}
}
