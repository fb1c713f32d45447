/*
 * Grid of every master icon doc, each wrapped in a PlayerHeadIconModel with an unlock flag.
 * RefreshListData rebuilds and sorts the list, picks the current head's index as selIndex and sets
 * the item count. The base grid then draws items through _refreshItemwnd. Item clicks reach
 * _onItemSelectCallback, which rejects locked icons with a tip or records selId and redraws the
 * highlights. GUIWndPlayerIconSelect reads selId on confirm.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndPlayerIconSelectGird : _AALUGUIBasicGridSubWnd<GUIMonoPlayerIconSelectItem, GUIMonoPlayerIconSelectGird, GUIWndPlayerIconSelectItem>
    {
        public GuiWndPlayerIconSelectGird(GUIMonoPlayerIconSelectGird _containerMono) : base(_containerMono)
        {
            infoList = new List<PlayerHeadIconModel>();
        }

        protected override GUIWndPlayerIconSelectItem _createItemWnd(GUIMonoPlayerIconSelectItem _itemMono)
        {
            var ret = new GUIWndPlayerIconSelectItem(_itemMono);
            // Each item reports clicks back here with its icon id and list index.
            ret.itemSelectCallback = _onItemSelectCallback;
            return ret;
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
        }



        public override void showWnd()
        {
            base.showWnd();
        }

        protected override void _refreshItemwnd(GUIWndPlayerIconSelectItem _itemWnd, int _itemIdx)
        {
            // Indexes past the list are skipped, so extra item slots are left as they were.
            if (null == infoList) return;
            if (_itemIdx >= infoList.Count) return;
            var data = infoList[_itemIdx];
            _itemWnd.SetItemInfo(data, _itemIdx);
            _itemWnd.SetItemSel(selIndex == _itemIdx);
        }


        public void RefreshListData()
        {
           
            infoList.Clear();
            for (int i = 0; i < MasterIconDocTable.Count; i++)
            {
                var iconDoc = MasterIconDocTable.MasterIconDocs(i);
                var model = new PlayerHeadIconModel();
                // UnlockId 0 means always unlocked; otherwise the icon unlocks once the hero with
                // that id is active.
                model.IsUnLock = iconDoc.UnlockId == 0 ? true : HeroModule.BizHero.IsHeroActived(iconDoc.UnlockId);
                model.RefData = iconDoc;
                infoList.Add(model);
            }
            SortList();
            // Found after sorting so the index matches the sorted order.
            selIndex = GetIconIndexById(Singleton<CharacterMgr>.instance.HeadId);
            if (null == infoList)
                setInitItemCount(0);
            else
                setInitItemCount(infoList.Count);

        }

        /// <summary>
        /// 先解锁再品质
        /// </summary>
        private void SortList()
        {
            // Orders unlocked before locked, then by descending Quality, then by ascending HeroId;
            // an unlocked quality 5 icon precedes an unlocked quality 3 one, and both precede any
            // locked icon.
            infoList.Sort((PlayerHeadIconModel info1, PlayerHeadIconModel info2) =>
            {
                var ret = 0;
                var _val1 = info1.IsUnLock ? 0 : 1;
                var _val2 = info2.IsUnLock ? 0 : 1;
                ret = _val1.CompareTo(_val2);
                if (ret == 0)
                {
                    // Quality is read from ItemTable using the doc's HeroId as the key.
                    var item1 = ItemTable.ItemsByKey(info1.RefData.HeroId);
                    var item2 = ItemTable.ItemsByKey(info2.RefData.HeroId);
                    ret = item2.Quality.CompareTo(item1.Quality);
                }

                if (ret == 0)
                {
                    var id1 = info1.RefData.HeroId;
                    ret = id1.CompareTo(info2.RefData.HeroId);
                }
                return ret;

            });
        }

        private int GetIconIndexById(int id)
        {
            for (int i = 0; i < infoList.Count; i++)
            {
                // Matches on RefData.Id, the value HeadId is compared against, not on HeroId.
                if (id == infoList[i].RefData.Id)
                {
                    return i;
                }
            }
            return 1;
        }


        /// <summary>
        /// Only updates the highlight; item data is not redrawn.
        /// </summary>
        protected void _refreshSelectItem(GUIWndPlayerIconSelectItem _itemWnd, int _itemIdx)
        {
            if (_itemWnd == null || null == infoList || _itemIdx >= infoList.Count)
                return;

            _itemWnd.SetItemSel(selIndex == _itemIdx);
        }

        private void _onItemSelectCallback(int requireId, int index)
        {
            if (!infoList[index].IsUnLock)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HeroGain"));
            }
            else
            {
                // selId is recorded even when the same index is clicked again; the highlights are
                // redrawn only when the index changes.
                selId = requireId;
                if (selIndex != index)
                {
                    selIndex = index;
                    refreshAllItem(_refreshSelectItem);
                }
            }

        }
    }
}
