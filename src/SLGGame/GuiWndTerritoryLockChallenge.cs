/*
 * Drives a challenge window for a city-map boss. OpenWnd stores the map entry and shows the
 * window; showing it zooms the orthographic camera in, pans toward the boss position and fills the
 * labels from that entry. Hiding zooms back to the size saved at show time and re-enables the
 * camera rect after a delay. The attack button repeats the previous-map unlock check that
 * SetUiInfo uses to gray it out. It then asks for confirmation when the character's Power is below
 * MonsterPower, before handing the entry to the expedition window.
 */
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.SceneManagement;
    using UnityEngine.UI;
    using GarvaFen;

    public partial class GuiWndTerritoryLockChallenge : SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>
    {
        public GuiWndTerritoryLockChallenge() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected partial class CameraSizeTask : _IALBaseMonoTask
        {
            public CameraSizeTask(float _tarSize, float _curSize, float _totalTime)
            {
                totalTime = 0.5f;

                curSize = _curSize;
                distance = _tarSize - curSize;
                totalTime = _totalTime;
            }

            /// <summary>
            /// Runs once per queued frame and adds unscaled delta time, so Time.timeScale does not
            /// affect it. The size moves linearly from curSize toward curSize + distance; for
            /// example, going from 8.5 to 4.5 over 0.5 s, the size is 6.5 at 0.25 s.
            /// </summary>
            public void deal()
            {
                processTime += Time.unscaledDeltaTime;
                float rate = processTime / totalTime;
                // Clamping makes the final frame land exactly on the target size; with a totalTime
                // of 0 the rate becomes infinite and is also clamped to 1.
                if (rate > 1f)
                    rate = 1f;

                WCGCameraController.instance.controlCamera.orthographicSize = curSize + distance * rate;

                // The task requeues itself for the next frame until the elapsed time reaches
                // totalTime, and then stops.
                if (processTime < totalTime)
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
        }

        protected override string _monoAssetPath
            => GuiMonoTerritoryLockChallenge.assetPath;

        protected override string _monoObjName
            => GuiMonoTerritoryLockChallenge.objName;

        protected override ALResourceCore _resourceCore
            => SLGGameResModule.instance;

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.atkBtn, OnClickAtk);
        }

        protected override void _onShowWnd()
        {
            Singleton<CityBuildCameraControl>.instance.CloseEnableRect();

            // Saved before the zoom so that _onHideWnd can restore it. Any value under 6 is
            // replaced by 8.5, so a camera that was already zoomed in returns to 8.5; the zoom
            // itself still starts from the camera's actual current size.
            oldCameraSize = WCGCameraController.instance.controlCamera.orthographicSize;
            if (oldCameraSize < 6f)
                oldCameraSize = 8.5f;
            ALMonoTaskMgr.instance.addMonoTask(new CameraSizeTask(4.5f, WCGCameraController.instance.controlCamera.orthographicSize, 0.5f));

            // The horizontal offset scales with the aspect ratio and is capped at 4.2. At
            // 1920x1080 it is 4.2*1.778/1.815 ≈ 4.11, while at 2340x1080 it would be ≈ 5.01 and is
            // clamped to 4.2.
            float dis = 4.2f * Screen.width / Screen.height / 1.815f;
            if (dis > 4.2f)
                dis = 4.2f;

            Singleton<CityBuildCameraControl>.instance.addDragOpSerialize();
            // The focus point is BossPos raised by 2 on Y and shifted by dis on X; because BossPos
            // is read through .Value, the entry must carry a position.
            Singleton<CityBuildCameraControl>.instance.MoveFocusToBuilding(new Vector3(refdata.BossPos.Value.X, refdata.BossPos.Value.Y + 2, refdata.BossPos.Value.Z) + new Vector3(dis, 0, 0), 0.5f);

            SetUiInfo();
        }

        protected override void _onHideWnd()
        {
            // Reopening the enable rect is deferred through a task queued with 0.3f, while the
            // size task below tweens back over 0.3 s from whatever size the camera has at hide
            // time.
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
            {
                Singleton<CityBuildCameraControl>.instance.OpenEnableRect();
            }), 0.3f);

            ALMonoTaskMgr.instance.addMonoTask(new CameraSizeTask(oldCameraSize, WCGCameraController.instance.controlCamera.orthographicSize, 0.3f));
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        void OnClickAtk(GameObject _go)
        {
            // A map with Id above 2 needs map Id - 1 to be unlocked. If that map is not found, the
            // attack proceeds; if it is found but still locked, the click does nothing, matching
            // the grayed button.
            if (refdata.Id > 2)
            {
                BaseMapModel lastLevle = Singleton<CityMapModel>.instance.GetMapInfoByMapId(refdata.Id - 1);
                if (lastLevle != null && lastLevle.UnLockState != CityMapUnlockState.Unlock)
                {
                    return;
                }
            }

            // Low power only adds a confirmation step whose callback is DoAtk; equal or higher
            // power attacks immediately.
            if (Singleton<CharacterMgr>.instance.Power < refdata.MonsterPower)
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(
                    SLGLanguageSqlite.instance.GetLanguage("CombatPowerToLowForFightBoss"),
                    DoAtk,
                    null,
                    true);
            }
            else
            {
                DoAtk();
            }
        }

        private void DoAtk()
        {
            SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>.instance.InitToFightSeignior(0, refdata);
        }

        /// <summary>
        /// refdata is stored before showWnd because _onShowWnd and SetUiInfo both read it.
        /// </summary>
        public void OpenWnd(RefData.CityMap _refdata)
        {
            refdata = _refdata;

            showWnd();
        }

        void SetUiInfo()
        {
            ALUGUICommon.setLabelTxt(wnd.talkTxt, SLGLanguageSqlite.instance.GetLanguage(refdata.Talk));
            ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.GetLanguage(refdata.Name));
            ALUGUICommon.setLabelTxt(wnd.titleTxt, SLGLanguageSqlite.instance.GetLanguage(refdata.Title));
            ALUGUICommon.setLabelTxt(wnd.powerTxt, refdata.MonsterPower);

            // The label is white when Power meets or exceeds MonsterPower and red otherwise, the
            // same comparison that OnClickAtk uses to decide on confirmation.
            if (Singleton<CharacterMgr>.instance.Power >= refdata.MonsterPower)
            {
                wnd.powerTxt.color = Color.white;
            }
            else
            {
                wnd.powerTxt.color = Color.red;
            }

            if (refdata.Id > 2)
            {
                BaseMapModel lastLevle = Singleton<CityMapModel>.instance.GetMapInfoByMapId(refdata.Id - 1);
                // For a locked predecessor, its name goes into the description and the attack
                // button is grayed. The early return skips the default description and the
                // ungraying below.
                if (lastLevle != null && lastLevle.UnLockState != CityMapUnlockState.Unlock)
                {
                    ALUGUICommon.setLabelTxt(wnd.describeTxt, SLGLanguageSqlite.instance.getLanguage("$CityMonster_Tip2", SLGLanguageSqlite.instance.getLanguage(lastLevle.RefData.Name)));
                    SLGGameCommonInfo.grayImage(wnd.atkBtn.GetComponent<Image>());
                    return;
                }
            }
            SLGGameCommonInfo.disgrayImage(wnd.atkBtn.GetComponent<Image>());
            ALUGUICommon.setLabelTxt(wnd.describeTxt, SLGLanguageSqlite.instance.GetLanguage("$CityMonster_Tip"));
        }
    }
}
