/*
 * Grid sub-window that binds a list of GuildGift records and a category to GUIWndGuildGiftItem
 * views, filling each index through _refreshItemwnd.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
	public partial class GUIWndGuildGiftGrid : _AALUGUIBasicGridSubWnd<GUIMonoGuildGiftItem, GUIMonoGuildGiftGrid, GUIWndGuildGiftItem>
    {
		public GUIWndGuildGiftGrid(GUIMonoGuildGiftGrid _gridMono) : base(_gridMono)
		{
		}
		
		protected override GUIWndGuildGiftItem _createItemWnd(GUIMonoGuildGiftItem _itemMono)
		{
			return new GUIWndGuildGiftItem(_itemMono);
		}

		protected override void _refreshItemwnd(GUIWndGuildGiftItem _itemWnd, int _itemIdx)
		{
			// Indices past the list clear the item with category None, which happens when the
			// owner sets a count larger than the list.
			if (_itemIdx >= _m_lGiftList.Count)
			{
				_itemWnd.SetData(null, GuildGiftEnum.None);
				return;
			}
			_itemWnd.SetData(_m_lGiftList[_itemIdx], category);
		}

		protected override void _onWndInitDone()
		{
			this._m_lGiftList = new List<GuildGift>();
		}

		protected override void _onShowWnd()
		{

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
		

		public void setItemsList(List<GuildGift> _recordInfoList, GuildGiftEnum _category)
		{
			if(_recordInfoList == null)
            {
				return;
            }
			// Keeps the caller's list reference rather than copying it, so later changes show on
			// the next refresh; a null argument leaves the previous list and count in place.
			_m_lGiftList = _recordInfoList;
			category = _category;
			if (_m_lGiftList == null)
			{
				this.setItemCount(0);
			}
			else
			{
				this.setItemCount(_m_lGiftList.Count);
			}
		}
	}
}
