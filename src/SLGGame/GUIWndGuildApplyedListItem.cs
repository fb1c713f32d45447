/*
 * A row for a guild the player has applied to. The look button passes the row's GuildInfo to the
 * delegate that the owning grid attached. The cancel button asks for confirmation and sends a
 * cancel request with the guild's sid only after the player confirms.
 */
using GarvaFen;
using FixedPoint;
using LitJson;
using SLGGame;
using UnityEngine;

namespace SLGGame
{
  public partial class GUIWndGuildApplyedListItem : GUIWndGuildListItem
  {

    public GUIWndGuildApplyedListItem(GUIMonoGuildListItem _wnd) : base(_wnd)
    {

    }

    protected override void _onBtnEventInit()
    {
      ALUGUICommon.combineBtnClick(wnd.btnLookInfo, OnClickSearch);
      ALUGUICommon.combineBtnClick(wnd.btnCancelApp, OnClickCancelApp);
    }

    protected override void _onInitRegisterMsg()
    {

    }

    protected override void _onInitUnregisterMsg()
    {

    }

    public void SetItem(GuildInfo _info)
    {
      // Stored here because both click handlers read info later.
      info = _info;
      SetGuildInfo(_info);
      ALUGUICommon.setGameObjEnable(wnd.btnCancelApp);
    }

    private void OnClickSearch(GameObject _go)
    {
      if (_m_dClickItemDelegate != null)
      {
        _m_dClickItemDelegate(info);
      }
    }

    private void OnClickCancelApp(GameObject _go)
    {
      SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("GuildCancelApplyTip"), () =>
      {
        Singleton<GuildMgr>.instance.Send_GCWriter_010_005_GuildMemberCancelApply(info.guildSid);
      });
    }
  }
}
