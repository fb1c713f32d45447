/*
 * Scene that loads resources through WCGPlatResCore and, once initialized, passes the camera
 * settings from the shared login info to the camera controller.
 */
using GarvaFen;

namespace SLGGame
{
    public class WCGPTDSceneNormal : _ATWCGBasicTDScene<WCGPTDSceneNormal>
    {
        protected override ALResourceCore _resourceCore
        {
            get { return WCGPlatResCore.instance; }
        }

        protected override void _onSceneInited()
        {
            WCGCameraController.instance.setCamera(CYNOTOLoginCommonInfo.instance.obj.cameraSettingInfo);
        }
    }
}
