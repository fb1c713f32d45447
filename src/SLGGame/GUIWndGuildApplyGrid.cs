/*
 * Shows the guilds the player has applied to as a list of reusable rows. SetItemList fills the
 * rows from a dictionary, making new rows only when needed and hiding the leftovers. Each row's
 * look button calls back into OnClick, which opens the guild's base info window. While the grid is
 * shown, it listens for GUILD_APPLYED_CANCEL and hides the row for the guild id that the message
 * carries.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using FixedPoint;
using LitJson;
using SLGGame;

namespace SLGGame
{
  public class GUIWndGuildApplyGrid : _ATALUGUISubWndBasicContainer<GUIMonoGuildListItem, GUIMonoGuildApplyGrid, GUIWndGuildApplyedListItem>
  {
    // the grid's own rows (addItemWnd keeps each row in the container's list as well)
    private List<GUIWndGuildApplyedListItem> _m_lItemWndList;

    public GUIWndGuildApplyGrid(GUIMonoGuildApplyGrid _gridMono) : base(_gridMono)
    {

    }

    protected override GUIWndGuildApplyedListItem _createItemWnd(GUIMonoGuildListItem _itemMono)
    {
      return new GUIWndGuildApplyedListItem(_itemMono);
    }

    protected override void _onWndInitDone()
    {
      _m_lItemWndList = new List<GUIWndGuildApplyedListItem>();
    }

    protected override void _onShowWnd()
    {
      SlgMsgSend.RegisterMsg(SlgMsgType.GUILD_APPLYED_CANCEL, _onUpdateApplyInfo);
    }

    protected override void _onHideWnd()
    {
      SlgMsgSend.UnregisterMsg(SlgMsgType.GUILD_APPLYED_CANCEL, _onUpdateApplyInfo);
    }

    protected override void _onReset()
    {

    }

    protected override void _onDiscard()
    {

    }

    public void SetItemList(Dictionary<long, GuildInfo> _itemInfoList)
    {
      GUIWndGuildApplyedListItem tmp_item = null;
      int _index = 0;
      foreach (var _info in _itemInfoList.Values)
      {
        // Rows are reused, and a new row is made only once the index passes the rows already
        // built. If addItemWnd returns null, that value is skipped and the index does not advance.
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
        tmp_item.SetItem(_itemInfoList[_info.guildSid]);

        // Removing OnClick before adding it keeps the handler attached only once on a reused row.
        tmp_item._m_dClickItemDelegate -= OnClick;
        tmp_item._m_dClickItemDelegate += OnClick;
        tmp_item.showWnd();

        _index++;
      }
      // Rows past the dictionary's count are hidden. For example, with 3 guilds and 5 built rows,
      // rows 3 and 4 hide.
      for (var i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
      {
        _m_lItemWndList[i].hideWnd();
      }
    }

    private void OnClick(GuildInfo _info)
    {
      SLGBasicUIWnd<GUIWndGuildBaseInfo, GUIMonoGuildBaseInfo>.instance.OpenNoGuildMemberWnd(_info, NoneGuildTogType.Application);
    }

    private void _onUpdateApplyInfo(object _objs)
    {
      if (_m_lItemWndList.Count == 0) return;

      long id = ((SlgMsgLong) _objs).value;
      int index = GetIndex(id);
      if (index < 0) return;
      // The row stays in the list, hidden, so the next SetItemList call can reuse it.
      _m_lItemWndList[index].hideWnd();
    }

    private int GetIndex(long _guildId)
    {
      for (int i = 0; i < _m_lItemWndList.Count; i++)
      {
        if(_m_lItemWndList[i].info.guildSid == _guildId){
          return i;
        }
      }
      UnityEngine.Debug.LogError("列表中找不到公会ID:" + _guildId);
      return -1;
    }
  }
}
