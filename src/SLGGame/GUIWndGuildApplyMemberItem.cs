/*
 * A row for one guild applicant, with accept, reject and view buttons. Accept and reject send the
 * applicant's uid to GuildMgr. View opens a popup anchored on the guild window's info sub-view and
 * fills that sub-view with this row's info.
 */
using GarvaFen;
using FixedPoint;
using LitJson;
using SLGGame;
using UnityEngine;

namespace SLGGame
{
  public class GUIWndGuildApplyMemberItem : GUIWndGuildMemberItem
  {

    public GUIWndGuildApplyMemberItem(GUIMonoGuildMemberItem _wnd) : base(_wnd)
    {

    }

    protected override void _onBtnEventInit()
    {
      ALUGUICommon.combineBtnClick(wnd.btnAccept, OnClickAccept);
      ALUGUICommon.combineBtnClick(wnd.btnReject, OnClickReject);
      ALUGUICommon.combineBtnClick(wnd.btnLookOver, OnClickViewInfo);
    }

    public void SetMemberInfo(GuildMemberBasicInfo _info)
    {
      // Turns on the button group before the base class fills in the member fields.
      ALUGUICommon.setGameObjEnable(wnd.goBtn);
      SetBaseMemberInfo(_info);
    }

    private void OnClickAccept(GameObject _go)
    {
      Singleton<GuildMgr>.instance.Send_GCWriter_010_012_GuildPresidentAgreeApply(info.uid);
    }

    private void OnClickReject(GameObject _go)
    {
      Singleton<GuildMgr>.instance.Send_GCWriter_010_013_GuildPresidentRefuseApply(info.uid);
    }


    private void OnClickViewInfo(GameObject _go)
    {
      Singleton<ItemToolTips>.instance.ShowPopupWnd(SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.WndSubViewInfo.wnd.goRect);
      SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.WndSubViewInfo.OpenViewInfo(info);
    }


  }
}
