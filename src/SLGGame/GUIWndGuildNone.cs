/*
 * Shows the panel for a player who has no guild: two buttons lead to the guild create or join
 * window, and a once-a-second timer handler shows either the buttons area or a countdown until the
 * player may join a guild again. Showing the panel registers that handler and switches to the
 * guild music. Hiding it unregisters the handler, restores the earlier music and shows the main
 * window again.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    ///     Wnd公会
    /// </summary>
    public class GUIWndGuildNone : SLGBasicUIWnd<GUIWndGuildNone, GUIMonoGuildNone>
    {
        public GUIWndGuildNone() : base(EALUIWndLayer.ADDITION)
        {
        }

        #region OVERRIDE

        protected override string _monoAssetPath
        {
            get { return GUIMonoGuildNone.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGuildNone.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd) return;

            ALUGUICommon.combineBtnClick(wnd.btnCreateGuild, OnClickCreateGuild);
            ALUGUICommon.combineBtnClick(wnd.btnJoinGuild, OnClickJoinGuild);
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);

            // Both areas start hidden; ShowRemainTime decides which one becomes visible once the
            // window is shown.
            ALUGUICommon.setGameObjEnable(wnd.goBtn, false);
            ALUGUICommon.setGameObjEnable(wnd.goText, false);
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            // Called at once so the right area appears immediately rather than after the first
            // timer tick.
            ShowRemainTime(null);
            
            Singleton<PlayAudioMgr>.instance.playBackgroundMusic(SLGGame.RefData.GeneralTable.Instance.BGMGuild);
        }

        protected override void _onHideWnd()
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();
            
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowRemainTime);
            
            // Reset to hidden so a later show does not flash the previous visit's state before
            // ShowRemainTime runs.
            ALUGUICommon.setGameObjEnable(wnd.goBtn, false);
            ALUGUICommon.setGameObjEnable(wnd.goText, false);
            
            Singleton<PlayAudioMgr>.instance.playOldBackgroundMusic();
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            
        }


        #endregion

        #region Btn事件

        /// <summary>
        ///     创建公会
        /// </summary>
        private void OnClickCreateGuild(GameObject _go)
        {
            // This panel is hidden before the behaviour window opens on the create tab; the join
            // button does the same with the join tab.
            hideWnd();
            SLGBasicUIWnd<GUIWndGuildNoneBehavior, GUIMonoGuildNoneBehavior>.instance
                .OpenGuildNoneBehaviorWnd(NoneGuildTogType.CreateGuild);
        }

        /// <summary>
        ///     加入公会
        /// </summary>
        private void OnClickJoinGuild(GameObject _go)
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndGuildNoneBehavior, GUIMonoGuildNoneBehavior>.instance
                .OpenGuildNoneBehaviorWnd(NoneGuildTogType.JoinGuild);
        }

        /// <summary>
        ///     注销
        /// </summary>
        private void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        private void ShowRemainTime(object obj)
        {
            // Zero means there is no join cooldown, so the buttons are shown and no countdown is
            // needed.
            if (Singleton<CharacterMgr>.instance.NextGuildJoinTime == 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.goBtn, true);
                ALUGUICommon.setGameObjEnable(wnd.goText, false);
                return;
            }
            
            // Seconds left before the stored join time, measured against the client clock; zero or
            // less means the cooldown has passed, so the buttons come back on the next tick
            // without any further message.
            int deltaTime = (int) TimeUtil.GetDeltaTimeInSeconds(
                TimeUtil.GetDataTime(Singleton<CharacterMgr>.instance.NextGuildJoinTime),
                TimeUtil.GetCurrentTimeByClient());

            ALUGUICommon.setGameObjEnable(wnd.goBtn, deltaTime <= 0);
            ALUGUICommon.setGameObjEnable(wnd.goText, deltaTime > 0);

            if (deltaTime > 0)
            {
                // For example, 90 seconds left is passed as 90 to ConvertSecondsToFormatStringHMS
                // to build an hours-minutes-seconds label.
                ALUGUICommon.setLabelTxt(wnd.txtTimeLimitJoin, TimeUtil.ConvertSecondsToFormatStringHMS(deltaTime));
            }
            
        }

        #endregion
    }
}
