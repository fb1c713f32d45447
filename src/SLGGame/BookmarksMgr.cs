/*
 * Keeps the client's bookmarks in one dictionary keyed by server id and coordinates.
 * OnGetAllBookmarks replaces the whole set. The add, update and delete handlers change single
 * entries and send UPDATE_BOOKMARK only when something changed. Queries filter by type, check
 * whether a position is bookmarked, or read a bookmark's id.
 */
using GC2GS;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame {
	public partial class BookmarksMgr : Singleton<BookmarksMgr> {
		/// <summary>
		/// Keyed by MergeString of the bookmark's position, so each server and coordinate pair
		/// holds at most one bookmark.
		/// </summary>
		public Dictionary<string, GC2GS_BookmarkInfo> bookmarksDic = new Dictionary<string, GC2GS_BookmarkInfo>();

		public List<GC2GS_BookmarkInfo> GetBookmarksTypeList(BookmarksType _type)
		{
			List<GC2GS_BookmarkInfo> result = new List<GC2GS_BookmarkInfo>();
			foreach (GC2GS_BookmarkInfo info in this.bookmarksDic.Values) {
				// All returns every bookmark; any other value is compared by its int value with
				// getType().
				if (_type == BookmarksType.All) {
					result.Add(info);
				}
				else if ((int)_type == info.getType()) {
					result.Add(info);
				}
			}
			return result;
		}

		public bool IsBookmarksList(GC2GS_PositionInfo _info)
		{
			if (this.bookmarksDic.ContainsKey(this.MergeString(_info)))
			{
				return true;
			}
			return false;
		}

		public void OnGetAllBookmarks(List<GC2GS_BookmarkInfo> _dataList)
		{
			// When positions repeat, the first entry is kept; no UPDATE_BOOKMARK is sent for a
			// full reload.
			this.bookmarksDic.Clear();
			for (int i = 0; i < _dataList.Count; i++)
			{
				if (!this.bookmarksDic.ContainsKey(this.MergeString(_dataList[i].getPos())))
				{
					this.bookmarksDic.Add(this.MergeString(_dataList[i].getPos()), _dataList[i]);
				}
			}
		}

		public void OnAddBookmarks(GC2GS_BookmarkInfo _data)
		{
			// A position that is already bookmarked is ignored, and no message is sent.
			if (!this.bookmarksDic.ContainsKey(this.MergeString(_data.getPos())))
			{
				this.bookmarksDic.Add(this.MergeString(_data.getPos()), _data);
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BOOKMARK, null);
			}
		}

		public void OnUpadateBookmarks(GC2GS_BookmarkInfo _data)
		{
			GC2GS_BookmarkInfo value = null;
			if (this.bookmarksDic.TryGetValue(this.MergeString(_data.getPos()), out value))
			{
				this.bookmarksDic[this.MergeString(_data.getPos())] = _data;
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BOOKMARK, null);
			}
			else
			{
				Debug.LogError("修改书签列表不存在。位置:" + _data.getPos().getX() + ", " + _data.getPos().getY());
			}
		}

		public void OnDeleteBookmarks(GC2GS_PositionInfo _data)
		{
			GC2GS_BookmarkInfo value = null;
			if (this.bookmarksDic.TryGetValue(this.MergeString(_data), out value))
			{
				this.bookmarksDic.Remove(this.MergeString(_data));
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BOOKMARK, null);
			}
			else
			{
				Debug.LogError("删除书签列表不存在。位置:" + _data.getX() + ", " + _data.getY());
			}
		}
    
		/// <summary>
		/// For example, server 3, x 120 and y 45 give the key "3,120,45".
		/// </summary>
		private string MergeString(GC2GS_PositionInfo _pos)
		{
			return string.Concat(new object[]
			{
				_pos.getServerId(),
				",",
				_pos.getX(),
				",",
				_pos.getY()
			});
		}

		public long GetBid(GC2GS_PositionInfo _pos)
		{
			// The indexer throws KeyNotFoundException for an unbookmarked position, so check
			// IsBookmarksList first.
			return this.bookmarksDic[this.MergeString(_pos)].getBId();
		}
	}
}
