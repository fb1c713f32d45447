/*
 * Shows a guild recruitment message and, on confirmation, posts it through a chat send request.
 * The text is built each time the window opens from the player's guild code and name. It is kept
 * in msg so the confirm button sends exactly what was displayed. Confirming also sets GuildMgr's
 * guildRecruitTime to the configured recruit interval before closing; cancelling only closes the
 * window.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndGuildRecruit : SLGBasicUIWnd<GUIWndGuildRecruit, GUIMonoGuildRecruit>
    {
        private string msg;

        /// <summary>
        /// Opens on the ADDITION layer; msg starts empty and is filled only when the window is
        /// shown.
        /// </summary>
        public GUIWndGuildRecruit() : base(EALUIWndLayer.ADDITION)
        {
            msg = string.Empty;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildRecruit.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildRecruit.objName;
            }
        }
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnCancel, OnClickCancel);
            ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickSure);
        }

        protected override void _onShowWnd()
        {
            msg = SLGLanguageSqlite.instance.getLanguage("RecruitPlayerDes"
                , TransitionUtil.GetNameWithGuildCode(GuildMgr.instance.guildInfo.guildCode, GuildMgr.instance.guildInfo.guildName));
            ALUGUICommon.setLabelTxt(wnd.txtRecruitContent, msg);
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickCancel(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickSure(GameObject _go)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_018_001_ChatSend.make_018_001_ChatSend(4, msg, -1));
            GuildMgr.instance.guildRecruitTime = GeneralTable.Instance.GuildReleaseRecruitInterval;
            hideWnd();
        }
    }
}
