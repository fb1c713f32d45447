/*
 * Routes bookmark replies from the server to the BookmarksMgr singleton. The list reply is always
 * forwarded. Add, update and delete replies are applied, and then a localized tip is shown, only
 * when their result code is 0. Any other code leaves the bookmarks unchanged and shows nothing.
 */
using ALBasicProtocolPack;
using GC2GS.p009_BookmarkOp;

namespace SLGGame
{
	public class GSSubDealer_009_001_BookmarkListRes : WCGSubDealer<GC2GS_009_001_BookmarkListRes>
	{
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_009_001_BookmarkListRes _msg)
		{
			// The list reply has no result code check here, so whatever list the message carries
			// is handed to BookmarksMgr as is.
			Singleton<BookmarksMgr>.instance.OnGetAllBookmarks(_msg.getBookmarkList());
		}
	}

	public class GSSubDealer_009_002_BookmarkAddRes : WCGSubDealer<GC2GS_009_002_BookmarkAddRes>
	{
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_009_002_BookmarkAddRes _msg)
		{
			// Only code 0 is handled here. Any other code falls through with no call and no tip,
			// so the local bookmarks keep their previous state.
			if (_msg.getResuleCode() == 0)
			{
				Singleton<BookmarksMgr>.instance.OnAddBookmarks(_msg.getBookmark());
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BookmarkCreateSuc"));
            }
		}
	}

	public class GSSubDealer_009_003_BookmarkUpdateRes : WCGSubDealer<GC2GS_009_003_BookmarkUpdateRes>
	{
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_009_003_BookmarkUpdateRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				Singleton<BookmarksMgr>.instance.OnUpadateBookmarks(_msg.getBookmark());
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BookmarkModifySuc"));
            }
		}
	}

	public class GSSubDealer_009_004_BookmarkDeleteRes : WCGSubDealer<GC2GS_009_004_BookmarkDeleteRes>
	{
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_009_004_BookmarkDeleteRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				// Add and update pass a bookmark object, but delete hands BookmarksMgr only the
				// position read from the reply.
				Singleton<BookmarksMgr>.instance.OnDeleteBookmarks(_msg.getPos());
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BookmarkDelSuc"));
            }
		}
	}
}
