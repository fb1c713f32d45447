/*
 * Runs the battle stage. On entry it lifts the frame-rate cap, switches to the battle camera, and
 * makes sure a battle controller object exists. It then wires that controller to the main camera's
 * effect camera and mask plane and marks the stage inited at once. Quitting restores the frame
 * rate, hides the mask, resets audio and tutorial state and tears down the battle.
 */
using GarvaFen;

using SLGGame.RefData;

using UnityEngine;

namespace SLGGame
{
    public class _ASLGStageBattle : _ATWCGBasicGameStage
    {
        // singleton constructor
        public _ASLGStageBattle() : base()
        {
        }

        public override SLGStageType stageType
        {
            get
            {
                return SLGStageType.BATTLE;
            }
        }
        public override bool needCheckTutorial {
            get {
                return true;
            }
        }
        // Override Interface of _ATWCGBasicGameStage to Do Action
        protected override void _onEnterStage()
        {
            // Saved so _onQuitStage can restore it; in Unity a target of -1 means the platform's
            // default rate.
            Singleton<LevelMgr>.instance.OldTargetFrameRate = Application.targetFrameRate;
            Application.targetFrameRate = -1;
            Singleton<CityBuildCameraControl>.instance.Clear();
            Singleton<WorldMapCameraControl>.instance.Clear();
            WCGCameraController.instance.setCamera(SLGGameCommonInfo.instance.obj.battleCameraSettingInfo);
            Singleton<SLGBattleCameraController>.instance.InitCameraController();

            // The controller GameObject is created only when none exists, so re-entering the stage
            // reuses it.
            if (!SingletonMonoBehaviour<BattleControllerMono>.IsValid())
            {
                GameObject controllerGo = new GameObject();
                controllerGo.name = "Battle Controller";
                controllerGo.AddComponent<BattleControllerMono>();
            }

            SingletonMonoBehaviour<BattleControllerMono>.Instance.QuickRun = false;
            SingletonMonoBehaviour<BattleControllerMono>.Instance.effectCamera = Singleton<WCGGame>.instance.mainCamera.effectCamera;
            SingletonMonoBehaviour<BattleControllerMono>.Instance.maskPlane = Singleton<WCGGame>.instance.mainCamera.maskPlane;
            MeshRenderer maskPlaneMeshRenderer = SingletonMonoBehaviour<BattleControllerMono>.Instance.maskPlane.GetComponent<MeshRenderer>();
            // The skill material is assigned only when the mask renderer has no materials, so an
            // existing material is kept.
            if (maskPlaneMeshRenderer.materials.Length == 0)
            {
                maskPlaneMeshRenderer.material = SLGGameCommonInfo.instance.obj.skillMaterial;
            }
            setStageInited();
        }
        protected override void _onQuitStage()
        {
            // A saved value of 0 is treated as nothing to restore, so the frame rate set on entry
            // stays in place.
            if (Singleton<LevelMgr>.instance.OldTargetFrameRate != 0)
            {
                Application.targetFrameRate = Singleton<LevelMgr>.instance.OldTargetFrameRate;
            }
            if (Singleton<WCGGame>.instance.mainCamera.maskPlane != null)
            {
                Singleton<WCGGame>.instance.mainCamera.maskPlane.SetActive(false);
            }
            Singleton<PlayAudioMgr>.instance.SetBackgroundAudioSnapShpts("Main");
            Singleton<TutorialMgr>.instance.Discard();
            SLGBasicUIWnd<WCGGGUIWndBlood, WCGGGUIMonoBlood>.instance.hideWnd(null);
            Singleton<SLGBattleCameraController>.instance.UnregCameraController();
            // The battle is destroyed only if a controller is still alive.
            if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
            {
                SingletonMonoBehaviour<BattleControllerMono>.Instance.DestroyBattle();
            }
        }
    }
}
