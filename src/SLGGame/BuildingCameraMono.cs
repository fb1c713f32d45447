/*
 * Each frame, copies the control camera's position, rotation and local scale onto the building
 * camera, so both cameras render from the same viewpoint.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public partial class BuildingCameraMono : MonoBehaviour
    {
        public Camera buildingCamera;
        void Update()
        {
            // The copy is skipped while either camera is missing.
            if (null != buildingCamera && null != WCGCameraController.instance.controlCamera)
            {
                buildingCamera.transform.position = WCGCameraController.instance.controlCamera.transform.position;
                buildingCamera.transform.rotation = WCGCameraController.instance.controlCamera.transform.rotation;
                buildingCamera.transform.localScale = WCGCameraController.instance.controlCamera.transform.localScale;
            }
        }
    }
}
