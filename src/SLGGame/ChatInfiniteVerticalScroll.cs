/*
 * Sizes chat rows in a recycling vertical scroll by measuring a template item once, then setting
 * each row's LayoutElement minHeight from its text height and translation height. SetItemList
 * measures the template, stores the list and calls Init; SetNewItemSize then caches one
 * GUIWndChatItem wrapper per reused RectTransform.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
	public class ChatInfiniteVerticalScroll : InfiniteVerticalScroll
	{
		private bool initTempItem;

		private float tempHeight;

		private float tempTextHeight;

		private List<ChatInfo> _m_lChatInfoList;

		private Dictionary<RectTransform, GUIWndChatItem> chatItemList;

		protected override void SetNewItemSize(RectTransform _transform, int _itemIdx, bool _isInit = true)
		{
			// With no list set yet, rows are left unsized.
			if (_m_lChatInfoList != null)
			{
				if (_itemIdx >= _m_lChatInfoList.Count)
				{
					return;
				}
				GUIWndChatItem value;
				if (chatItemList == null)
				{
					chatItemList = new Dictionary<RectTransform, GUIWndChatItem>();
				}
				// Recycled transforms reuse their wrapper instead of building a new one.
				if (chatItemList.ContainsKey(_transform))
				{
					value = chatItemList[_transform];
				}
				else
				{
					value = new GUIWndChatItem(_transform.GetComponent<GUIMonoChatItem>());
					chatItemList[_transform] = value;
				}
				value.RefreshChatItem(_m_lChatInfoList[_itemIdx], _isInit);
				if (layoutElementDic == null)
				{
					layoutElementDic = new Dictionary<RectTransform, LayoutElement>();
				}
				if (!layoutElementDic.ContainsKey(_transform))
				{
					layoutElementDic[_transform] = _transform.GetComponent<LayoutElement>();
				}
				if (!_m_lChatInfoList[_itemIdx].isEmoji)
				{
					// Grows the template height by how much this text exceeds the template text,
					// e.g. 80 + (50 - 30) + 0 = 100.
					layoutElementDic[_transform].minHeight = tempHeight + (value.GetPerredHeight() - tempTextHeight) + value.GetTranslateHeight();
				}
				else
				{
					// Emoji rows skip the text delta and keep only the template height plus any
					// translation.
					layoutElementDic[_transform].minHeight = tempHeight + value.GetTranslateHeight();
				}
			}
		}

		public void SetItemList(List<ChatInfo> _list, bool _moveToEnd = true)
		{
			if (!initTempItem)
			{
				InitTempItem();
			}
			if (chatItemList == null)
			{
				chatItemList = new Dictionary<RectTransform, GUIWndChatItem>();
			}
			if (layoutElementDic == null)
			{
				layoutElementDic = new Dictionary<RectTransform, LayoutElement>();
			}
			// A shorter list clears existing items before count is updated.
			if (count > _list.Count)
			{
				ClearAll();
			}
			count = _list.Count;
			_m_lChatInfoList = _list;
			Init();
			if (_moveToEnd)
			{
				MoveToBottom();
			}
		}

		public void InitTempItem()
		{
			if (tempItem != null)
			{
				// The flag is set only when tempItem exists, so a later call retries the
				// measurement.
				initTempItem = true;
				tempHeight = tempItem.GetComponent<RectTransform>().rect.height;
				GUIWndChatItem chatItem = new GUIWndChatItem(tempItem.GetComponent<GUIMonoChatItem>());
				tempTextHeight = chatItem.GetPerredHeight();
			}
		}
	}
}
