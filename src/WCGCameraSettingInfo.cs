/*
 * Serializable camera settings: position, focus point, projection type and size, and clipping
 * distances.
 */
using System;
using UnityEngine;

[Serializable]
public class WCGCameraSettingInfo {
    public Vector3 cameraPosition;
    public Vector3 cameraFocusPosition;

    public float cameraFieldOfView;
    public bool isOrthographic;
    public float orthographicSize;

    public float clippingNear;
    public float clippingFar;
}
