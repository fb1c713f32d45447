/*
 * Lists guild titles from GrandMapTitleTable in a fixed set of item views. _onWndInitDone wraps
 * each prefab item, fills the static title data once through RefreshGuildStaticTitle and wires the
 * close button. Each time the window is shown, _onShowWnd calls RefreshGuildTitle to set every
 * item's current guild holder from PlayerTitleMgr. Both passes walk the table in the same order
 * with the same Guild filter, so the n-th item always pairs with the same title.
 */
using System.Collections.Generic;
using System;
using XLua;

namespace SLGGame
{
    public partial class GUIWndKingdomGuildTitle : SLGBasicUIWnd<GUIWndKingdomGuildTitle, GUIMonoKingdomGuildTitle>
    {
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0__onWndInitDone;
        private static DelegateBridge __Hotfix0__onShowWnd;
        private static DelegateBridge __Hotfix0__onHideWnd;
        private static DelegateBridge __Hotfix0__onReset;
        private static DelegateBridge __Hotfix0__onDiscard;
        private static DelegateBridge __Hotfix0_OnClickClose;
        private static DelegateBridge __Hotfix0_RefreshGuildStaticTitle;
        private static DelegateBridge __Hotfix0_RefreshGuildTitle;
        public GUIWndKingdomGuildTitle() : base(GarvaFen.EALUIWndLayer.ADDITION) { _c__Hotfix0_ctor?.__Gen_Delegate_Imp6(this); }

        protected override string _monoAssetPath { get { return GUIMonoKingdomGuildTitle.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoKingdomGuildTitle.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            var __gen_delegate = __Hotfix0__onWndInitDone;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            if (null == wnd)
                return;

            // The list is built even when the prefab has no items, so later loops see an empty
            // list rather than null until _onDiscard.
            _m_wItemList = new List<GUIWndKingdomGuildTitleItem>();
            if (null != wnd.guildTitleItemList)
            {
                for (int i = 0; i < wnd.guildTitleItemList.Count; i++)
                {
                    _m_wItemList.Add(new GUIWndKingdomGuildTitleItem(wnd.guildTitleItemList[i]));
                }
            }

            // Static title data is filled only once, at init; showing the window refreshes only
            // the holders.
            RefreshGuildStaticTitle();

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            var __gen_delegate = __Hotfix0__onShowWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            RefreshGuildTitle();
        }

        protected override void _onHideWnd()
        {
            var __gen_delegate = __Hotfix0__onHideWnd;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }
        }

        protected override void _onReset()
        {
            var __gen_delegate = __Hotfix0__onReset;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            // Reset is forwarded to each item, and the list itself is kept for reuse.
            if (null != _m_wItemList)
            {
                for (int i = 0; i < _m_wItemList.Count; i++)
                {
                    _m_wItemList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            var __gen_delegate = __Hotfix0__onDiscard;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            if (null != _m_wItemList)
            {
                for (int i = 0; i < _m_wItemList.Count; i++)
                {
                    _m_wItemList[i].discard();
                }
                // Nulling the list turns both refresh methods into no-ops after discard.
                _m_wItemList = null;
            }
        }

        void OnClickClose(UnityEngine.GameObject _go)
        {
            var __gen_delegate = __Hotfix0_OnClickClose;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp325(this, _go); return; }

            hideWnd();
        }

        void RefreshGuildStaticTitle()
        {
            var __gen_delegate = __Hotfix0_RefreshGuildStaticTitle;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            if (null != _m_wItemList)
            {
                var _index = 0;
                // The loop walks the table while item views remain and skips non-guild rows.
                // Example: with rows typed Personal, Guild, Guild, Personal and three items, items
                // 0 and 1 are filled from rows 1 and 2, and the trailing loop hides item 2. Guild
                // rows beyond the item count are not shown.
                for (int i = 0; i < RefData.GrandMapTitleTable.Count && _index < _m_wItemList.Count; i++)
                {
                    var _title = RefData.GrandMapTitleTable.GrandMapTitles(i);
                    if (_title.Type != RefData.EnumGrandMapTitleType.Guild)
                    {
                        continue;
                    }
                    
                    _m_wItemList[_index].RefreshItem(_title);
                    _m_wItemList[_index].showWnd();
                    _index++;
                }

                for (int i = _index; i < _m_wItemList.Count; i++)
                {
                    _m_wItemList[i].hideWnd();
                }
            }
        }

        void RefreshGuildTitle()
        {
            var __gen_delegate = __Hotfix0_RefreshGuildTitle;
            if (__gen_delegate != null) { __gen_delegate.__Gen_Delegate_Imp6(this); return; }

            if (null != _m_wItemList)
            {
                var _index = 0;
                // This loop and filter must match RefreshGuildStaticTitle so each item gets the
                // holder of the title it displays. Hidden items are not touched, because _index
                // stops at the smaller of the guild-row count and the item count.
                for (int i = 0; i < RefData.GrandMapTitleTable.Count && _index < _m_wItemList.Count; i++)
                {
                    var _title = RefData.GrandMapTitleTable.GrandMapTitles(i);
                    if (_title.Type != RefData.EnumGrandMapTitleType.Guild)
                    {
                        continue;
                    }

                    _m_wItemList[_index].RefreshPlayer(Singleton<PlayerTitleMgr>.instance.GetOwnTitleGuild(_title.Id));
                    _index++;
                }
            }
        }
    }
}
