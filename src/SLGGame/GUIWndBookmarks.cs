/*
 * Drives the window for creating or editing one bookmark at a map position. OpenBookmarksWnd
 * stores the bookmark data and the view flag, then shows the window. _onShowWnd clears the three
 * type toggles and SetBookmarksData fills the title, the position label, the name input and the
 * matching toggle. It also records in isExist whether a bookmark already exists at that position.
 * Toggle clicks write the type straight into info. Confirm checks the total bookmark count against
 * the limit, copies the name, sends an add or update message and hides the window.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBookmarks : SLGBasicUIWnd<GUIWndBookmarks, GUIMonoBookmarks>
    {
        /// <summary>
        /// The bookmark being built or edited; toggles and confirm write into this object directly.
        /// The constructor creates one so it is non-null before the first open, while _onDiscard
        /// sets it to null.
        /// </summary>
        public  GC2GS.GC2GS_BookmarkInfo info;//书签信息

        /// <summary>
        /// Picks the title text, and decides whether confirming an existing bookmark sends the
        /// update at once (true) or first asks in a confirm dialog (false).
        /// </summary>
        public  bool isEntranceView = false; //false 地图中心的编辑界面 
                                             //true 书签首页中的编辑界面
		public GUIWndBookmarks() : base(EALUIWndLayer.ADDITION) { info = new GC2GS.GC2GS_BookmarkInfo(); }


		protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoBookmarks.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoBookmarks.objName;
            }
        }
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnConfirm, _onClickConfirm);
            ALUGUICommon.combineBtnClick(wnd.togCommon.gameObject, _onClickCommonTog);
            ALUGUICommon.combineBtnClick(wnd.togFriend.gameObject, _onClickFriendTog);
            ALUGUICommon.combineBtnClick(wnd.togEnemy.gameObject, _onClickEnemyTog);
        }

        protected override void _onShowWnd()
        {
            // All toggles go off first so that only the one matching the stored type is on
            // afterwards; a type outside Common, Friend and Enemy leaves all three off.
            wnd.togCommon.isOn = false;
            wnd.togFriend.isOn = false;
            wnd.togEnemy.isOn = false;

            SetBookmarksData(this.info, this.isEntranceView);
        }

        protected override void _onHideWnd()
        {
            wnd.inputField.text = string.Empty;

        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            if (info != null)
            {
                info = null;
            }
        }

        private void _onClickClose(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndBookmarks, GUIMonoBookmarks>.instance.hideWnd();
        }

        private void _onClickEdit(GameObject _go)
        {
        }

        private void _onClickCommonTog(GameObject _go)
        {
            // The type is written into info regardless of the toggle's new state and only reaches
            // the server when confirm is pressed.
            info.setType((int)BookmarksType.Common);
        }

        private void _onClickFriendTog(GameObject go)
        {
            info.setType((int)BookmarksType.Friend);
        }

        private void _onClickEnemyTog(GameObject go)
        {
            info.setType((int)BookmarksType.Enemy);
        }

        private void _onClickConfirm(GameObject _go)
        {
            //添加或编辑书签数量受上线限制
            int len = Singleton<BookmarksMgr>.instance.GetBookmarksTypeList(BookmarksType.All).Count;
            General general = GeneralTable.Instance;
            // The limit counts bookmarks of every type and is checked before the add/edit branch,
            // so at the limit even editing an existing bookmark is refused. For example, with a
            // limit of 50 and 50 saved, confirm shows the tip and the window stays open.
            if (len >= general.BookMarksLimit)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("BookmarksLimit"));
                return;
            }

            // The name is copied before branching so both the add and the update messages carry
            // the typed text.
            info.setName(wnd.inputField.text);

            // isExist was set by SetBookmarksData when the window was shown, by looking up the
            // position, not the name.
            if (isExist)
            {
				if (isEntranceView)
				{
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_009_003_BookmarkUpdate.make_009_003_BookmarkUpdate(info));
                }
				else
				{
                    // From the map, an existing bookmark at the position is not overwritten
                    // silently. The dialog names it, and only on accept does the callback set the
                    // id and send the update, using the info object captured at that time.
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(
                    string.Format(SLGLanguageSqlite.instance.GetLanguage("BookmarksExisted"), info.getName()),
                    ()=> {
                        // The id comes from the manager's entry at the same position, so the
                        // update targets the bookmark already stored there.
                        info.setBId(Singleton<BookmarksMgr>.instance.GetBid(info.getPos()));
                        WCGGSClientListener.instance.sendMesByLog(GCWriter_009_003_BookmarkUpdate.make_009_003_BookmarkUpdate(info));
                    },
                    null, true);
                }

			}
			else
			{
                WCGGSClientListener.instance.sendMesByLog(GCWriter_009_002_BookmarkAdd.make_009_002_BookmarkAdd(info));
            }
            // Reached in every branch past the limit check, including before the user answers the
            // confirm dialog.
            SLGBasicUIWnd<GUIWndBookmarks, GUIMonoBookmarks>.instance.hideWnd();
		}


        /// <summary>
        /// 打开账薄编辑窗体
        /// </summary>
        /// <param name="_info">账薄数据</param>
        /// <param name="_isEntranceView">true 书签中心 false 地图</param>
        public void OpenBookmarksWnd(GC2GS.GC2GS_BookmarkInfo _info,bool _isEntranceView)
        {
            // _onShowWnd reads these fields, so they must be set before showWnd runs.
            this.info = _info;
            this.isEntranceView = _isEntranceView;
            showWnd();
        }
        /// <summary>
        /// 书签数据
        /// </summary>
        /// <param name="_info"></param>
        /// <param name="_isEntranceView"></param>
        private void SetBookmarksData(GC2GS.GC2GS_BookmarkInfo _info, bool _isEntranceView)
		{
            // With null data nothing is filled, and the toggles stay as _onShowWnd cleared them.
            if (_info == null) 
                return;

            this.info = _info;
            isExist = Singleton<BookmarksMgr>.instance.IsBookmarksList(info.getPos());
            this.isEntranceView = _isEntranceView;

			// A map-view open shows the create title, and an entrance-view open shows the edit
			// title.
			ALUGUICommon.setLabelTxt(wnd.title, !isEntranceView ? SLGLanguageSqlite.instance.GetLanguage("BookmarkCreate") : SLGLanguageSqlite.instance.GetLanguage("BookmarkEdit"));

            // The server prefix appears only when the setting asks for it. For example, server 3
            // at X 120, Y 45 gives "K:3, X:120, Y:45", otherwise "X:120, Y:45".
            string strKXY = Singleton<SettingMgr>.instance.showServer ? $"K:{_info.getPos().getServerId()}, " : string.Empty;
            string strPos = $"{strKXY}X:{_info.getPos().getX()}, Y:{_info.getPos().getY()}";
			ALUGUICommon.setLabelTxt(wnd.txtPos, strPos);
            wnd.inputField.text = _info.getName();

            BookmarksType type = (BookmarksType)_info.getType();
            switch (type)
            {
                case BookmarksType.Common:
                    wnd.togCommon.isOn = true;
                    break;
                case BookmarksType.Friend:
                    wnd.togFriend.isOn = true;
                    break;
                case BookmarksType.Enemy:
                    wnd.togEnemy.isOn = true;
                    break;
            }




        }
        
    }
}
