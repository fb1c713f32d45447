/*
 * Keeps a growing pool of mail row sub-windows. RefreshMail reuses rows or adds new ones to match
 * the mail list, fills and shows the first N rows, and hides the rest. It also records which index
 * holds the mail whose sId equals MailMgr's FirstKillMonsterSID. RefreshSelect passes a selection
 * state to the rows. The row list is created in _onWndInitDone, so RefreshMail needs
 * initialisation to have run first.
 */
namespace SLGGame
{
	using System.Collections.Generic;
	using GarvaFen;

	public partial class GUIWndMailListContainer : _ATALUGUISubWndBasicContainer<GUIMonoMailListItem, GUIMonoMailListContainer, GUIWndMailListItem>
	{
		public GUIWndMailListContainer(GUIMonoMailListContainer _gridMono) : base(_gridMono)
		{
			// -1 means no mail in the current list matched FirstKillMonsterSID.
			firstKillMonsterIndex = -1;
		}

		protected override GUIWndMailListItem _createItemWnd(GUIMonoMailListItem _itemMono)
		{
			return new GUIWndMailListItem(_itemMono);
		}

		protected override void _onWndInitDone()
		{
			// With no bound mono, mailListItems stays null.
			if (null == wnd)
			{
				return;
			}
			mailListItems = new List<GUIWndMailListItem>();
		}

		protected override void _onShowWnd()
		{
		}

		protected override void _onHideWnd()
		{
		}

		protected override void _onReset()
		{
			if (mailListItems != null)
			{
				// After a clear, the next RefreshMail calls addItemWnd again for every index.
				mailListItems.Clear();
			}
		}

		protected override void _onDiscard()
		{
			if (mailListItems != null)
			{
				mailListItems.Clear();
			}
			mailListItems = null;
		}

		/// <summary>
		/// 刷新邮件列表
		/// </summary>
		/// <param name="_mailList"></param>
		public void RefreshMail(List<MailInfo> _mailList)
		{
			_m_vMailCount = _mailList.Count;
			firstKillMonsterIndex = -1;
			for (int i = 0; i < _mailList.Count; i++)
			{
				// Rows are only added here, never removed, so the pool keeps its largest size. For
				// example, with 5 rows and 3 mails, rows 0-2 are refreshed and rows 3-4 are hidden
				// below.
				if (mailListItems.Count <= i)
				{
					var _item = addItemWnd();
					mailListItems.Add(_item);
				}
				mailListItems[i].RefreshItem(_mailList[i]);
				mailListItems[i].showWnd();
				// If several mails match, the last matching index is kept.
				if (MailMgr.instance.FirstKillMonsterSID == _mailList[i].sId)
				{
					firstKillMonsterIndex = i;
				}
			}

			for (int i = _mailList.Count; i < mailListItems.Count; i++)
			{
				mailListItems[i].hideWnd();
			}
		}

		/// <summary>
		/// 选择条目
		/// </summary>
		/// <param name="_isSelect"></param>
		public void RefreshSelect(bool _isSelect)
		{
			for (int i = 0; i < mailListItems.Count; i++)
			{
				// Selecting stops at the mail count so hidden pool rows are not checked.
				// Deselecting walks every row, which also clears checks left on hidden ones.
				if ((_isSelect && i >= _m_vMailCount))
				{
					break;
				}
				mailListItems[i].RefreshSelect(_isSelect);
			}
		}
	}
}
