/*
 * Shows the guild's pending member applications and lets the player accept or reject all of them.
 * On show, it subscribes to the list callback before sending the request, so the reply fills the
 * grid and toggles the empty-list marker. Hiding removes the subscription.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndSubApplyGuildMember : _ATALBasicUISubWnd<GUIMonoSubApplyGuildMember>
    {
        public GUIWndSubApplyGuildMember(GUIMonoSubApplyGuildMember _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null != base.wnd)
            {
                if (null != base.wnd.monoMemberApplyGrid)
                {
                    this.wndMemberGrid = new GUIWndGuildApplyMemberGrid(base.wnd.monoMemberApplyGrid);
                }
                ALUGUICommon.combineBtnClick(base.wnd.btnAcceptAll, new Action<GameObject>(this.OnClickAcceptAll));
                ALUGUICommon.combineBtnClick(base.wnd.btnRejectAll, new Action<GameObject>(this.OnClickRejectAll));
            }
        }

        protected override void _onShowWnd()
        {
            if (this.wndMemberGrid != null)
            {
                this.wndMemberGrid.showWnd();
            }
            Singleton<GuildMgr>.instance.GetApplyMemberListCallBack += new Action<Dictionary<long, GuildMemberBasicInfo>>(this.SetApplyMemberList);
            Singleton<GuildMgr>.instance.Send_GCWriter_010_011_GuildPresidentApplyList();
        }

        protected override void _onHideWnd()
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in _onShowWnd.
            Singleton<GuildMgr>.instance.GetApplyMemberListCallBack -= new Action<Dictionary<long, GuildMemberBasicInfo>>(this.SetApplyMemberList);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// The accept-all and reject-all handlers only send requests; this window does not refresh
        /// its list here.
        /// </summary>
        private void OnClickAcceptAll(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_030_GuildPresidentOneKeyAgree();
        }

        private void OnClickRejectAll(GameObject _go)
        {
            Singleton<GuildMgr>.instance.Send_GCWriter_010_031_GuildPresidentOneKeyRefuse();
        }

        public void SetApplyMemberList(Dictionary<long, GuildMemberBasicInfo> _itemInfoList)
        {
            if (this.wndMemberGrid != null)
            {
                this.wndMemberGrid.SetItemList(_itemInfoList);
            }
            // The empty-list marker is shown only when the reply has no entries.
            ALUGUICommon.setGameObjEnable(base.wnd.goNoAppleMember, _itemInfoList.Count == 0);
        }
    }
}
