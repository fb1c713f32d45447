/*
 * Lists the players applying to the guild, one reusable row each. SetItemList fills rows in the
 * order of the dictionary's values, creates rows only when the built ones run out, and hides any
 * extra. While shown, the grid listens for UPDATE_GUILD_APPLY_MEMBER_LIST and refills itself from
 * GuildMgr's guildApplyMemberList.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using FixedPoint;
using LitJson;
using SLGGame;

namespace SLGGame
{
  public class GUIWndGuildApplyMemberGrid : _ATALUGUISubWndBasicContainer<GUIMonoGuildMemberItem, GUIMonoGuildApplyMemberGrid, GUIWndGuildApplyMemberItem>
  {
    // the grid's own rows (addItemWnd keeps each row in the container's list as well)
    private List<GUIWndGuildApplyMemberItem> _m_lItemWndList;

    public GUIWndGuildApplyMemberGrid(GUIMonoGuildApplyMemberGrid _gridMono) : base(_gridMono)
    {

    }

    protected override GUIWndGuildApplyMemberItem _createItemWnd(GUIMonoGuildMemberItem _itemMono)
    {
      return new GUIWndGuildApplyMemberItem(_itemMono);
    }

    protected override void _onWndInitDone()
    {
      _m_lItemWndList = new List<GUIWndGuildApplyMemberItem>();
    }

    protected override void _onShowWnd()
    {
      SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, _onUpdateApplyListInfo);
    }

    protected override void _onHideWnd()
    {
      SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_APPLY_MEMBER_LIST, _onUpdateApplyListInfo);
    }

    protected override void _onReset()
    {
    }

    protected override void _onDiscard()
    {

    }

    public void SetItemList(Dictionary<long, GuildMemberBasicInfo> _itemInfoList)
    {
      // A null dictionary returns at once and leaves every row as it was.
      if (_itemInfoList == null)return;
      GUIWndGuildApplyMemberItem tmp_item = null;
      int _index = 0;
      foreach (var _info in _itemInfoList.Values)
      {
        // A row is added only when the index reaches the number already built. A null row skips
        // that value without moving the index.
        if (_index >= _m_lItemWndList.Count)
        {
          tmp_item = addItemWnd();
          if (tmp_item == null)
          {
            continue;
          }
          _m_lItemWndList.Add(tmp_item);
        }

        tmp_item = _m_lItemWndList[_index];
        tmp_item.SetMemberInfo(_info);
        tmp_item.showWnd();
        _index++;
      }
      // For example, 2 applicants over 4 built rows hide rows 2 and 3.
      for (var i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
      {
        _m_lItemWndList[i].hideWnd();
      }
    }

    private void _onUpdateApplyListInfo(object _objs)
    {
      // This runs only while the grid is shown, because the handler is unregistered on hide.
      SetItemList(Singleton<GuildMgr>.instance.guildApplyMemberList);
    }

  }
}
