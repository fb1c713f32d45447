/*
 * Lists every hero returned by BizHero.GetDataHeroList as a grid of hero heads and keeps one
 * shared selection marker, wnd.selectGo, on the chosen hero. RefreshListData builds the sorted id
 * list and sets the item count, and _refreshItemwnd maps an item index to its id and hands it,
 * with the grid itself, to the item's SetItemInfo. The grid's selectActorId is the shared state.
 * It is seeded from the monthly card hero id on show and changed by clicks. Each item compares its
 * own id with it to decide whether the marker should sit on it.
 */
using static SLGGame.HeroModule;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndMonthlyCardHeroSelectGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoMonthlyCardHeroSelectGridItem, GUIMonoMonthlyCardHeroSelectGrid, GUIWndMonthlyCardHeroSelectGridItem>
    {
        public GUIWndMonthlyCardHeroSelectGrid(GUIMonoMonthlyCardHeroSelectGrid _containerMono) : base(_containerMono)
        {
            actorIdList = new List<int>();
            boherolist = new List<DataHero>();
        }
        

        #region override
        protected override GUIWndMonthlyCardHeroSelectGridItem _createItemWnd(GUIMonoMonthlyCardHeroSelectGridItem _itemMono)
        {
            GUIWndMonthlyCardHeroSelectGridItem ret = new GUIWndMonthlyCardHeroSelectGridItem(_itemMono);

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
            // Zero means no hero is chosen, so the marker is hidden. For any other id the marker
            // appears only once an item with that id is refreshed and calls SelectActor.
            selectActorId = RechargeGiftMgr.instance.MonthlyCardHeroCardId;

            if(selectActorId == 0)
            {
                wnd.selectGo.SetActive(false);
            }
        }
        protected override void _onWndInitDone()
        {

        }

        public override void showWnd()
        {
            base.showWnd();
        }
        #endregion override

        #region wnd
        /// <summary>
        /// A null list or an index past the end of actorIdList leaves the item untouched instead of
        /// throwing.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndMonthlyCardHeroSelectGridItem _itemWnd, int _itemIdx)
        {
            if (null == actorIdList)
            {
                return;
            }

            if (_itemIdx >= actorIdList.Count)
            {
                return;
            }

            _itemWnd.SetItemInfo(actorIdList[_itemIdx], this);
        }

        /// <summary>
        /// 刷新列表数据
        /// </summary>
        public void RefreshListData()
        {
            // Both lists are cleared first, so a repeated call rebuilds the grid instead of
            // appending duplicates.
            actorIdList.Clear();
            boherolist.Clear();

            boherolist.AddRange(BizHero.GetDataHeroList());

            // Orders by HeroQuality descending, then by Id descending. For example, quality 5 id
            // 1002, quality 5 id 1001 and quality 4 id 2000 end up in that order.
            boherolist.Sort((info1, info2) =>
            {
                if (info1.ActorRefdata.HeroQuality > info2.ActorRefdata.HeroQuality) return -1;
                if (info1.ActorRefdata.HeroQuality < info2.ActorRefdata.HeroQuality) return 1;
                if (info1.ActorRefdata.Id > info2.ActorRefdata.Id) return -1;
                if (info1.ActorRefdata.Id < info2.ActorRefdata.Id) return 1;

                return 0;
            });

            for (int i = 0; i < boherolist.Count; i++)
            {
                actorIdList.Add(boherolist[i].ActorRefdata.Id);
            }

            // One item per id in actorIdList.
            setInitItemCount(actorIdList.Count);
        }

        /// <summary>
        /// 选择英雄
        /// </summary>
        /// <param name="_tr"></param>
        /// <param name="_actorId"></param>
        public void SelectActor(Transform _tr, int _actorId)
        {
            // The single marker object is reparented under the clicked item's transform, so it
            // moves with that item. Selecting another hero moves the same marker rather than
            // creating a second one.
            selectActorId = _actorId;

            wnd.selectGo.transform.SetParent(_tr);
            // The fixed local offset is relative to the new parent, so the marker lands at the
            // same spot on every item.
            wnd.selectGo.transform.localPosition = new Vector3(64, -64, 0);
            wnd.selectGo.SetActive(true);
        }

        public void SetSelectGoActive(bool _active)
        {
            wnd.selectGo.SetActive(_active);
        }
        #endregion
    }

    public partial class GUIWndMonthlyCardHeroSelectGridItem : GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoMonthlyCardHeroSelectGridItem>
    {
        public GUIWndMonthlyCardHeroSelectGridItem(GUIMonoMonthlyCardHeroSelectGridItem _wnd) : base(_wnd)
        {

        }

        #region override
        protected override void _onDiscard()
        {
            if(null != headIcon)
            {
                headIcon.discard();
            }
            headIcon = null;

            if (null != headQuality)
            {
                headQuality.discard();
                headQuality = null;
            }

            parent = null;
        }
        protected override void _onHideWnd()
        {
            // Dropping the grid reference makes clicks on a hidden item do nothing, because
            // _onClickSelBtn checks it.
            parent = null;
        }
        /// <summary>
        /// Only textures are released here. The sprite wrappers survive for reuse, unlike in
        /// _onDiscard.
        /// </summary>
        protected override void _onReset()
        {
            if (null != headIcon)
            {
                headIcon.discardTexture();
            }

            if(null != headQuality)
            {
                headQuality.discardTexture();
            }
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // The sprite wrappers are made once per item and reused by every SetItemInfo call.
            headIcon = new WCGGuiWndSprite(wnd.iconImg);
            headQuality = new WCGGuiWndSprite(wnd.qualityImg);

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.gameObject, _onClickSelBtn);
        }
        #endregion override

        public void SetItemInfo(int _actorId, GUIWndMonthlyCardHeroSelectGrid _parent)
        {
            parent = _parent;

            Actor actorInfo = ActorTable.ActorsByKey(_actorId);

            // Items are reused for different ids. If this item held the selected hero and now gets
            // another, the marker still parented to it is hidden so it does not mark the wrong
            // head.
            if (actorId != 0 && actorId == parent.selectActorId && _actorId != actorId)
            {
                parent.SetSelectGoActive(false);
            }

            actorId = _actorId;

            headIcon.setTexture(actorInfo.Icon.Value.MainId, actorInfo.Icon.Value.SubId);

            // The quality frame comes from the item table entry keyed by the same actor id, not
            // from the actor table.
            var itemInfo = ItemTable.ItemsByKey(_actorId);

            headQuality.setTexture(Singleton<ItemMgr>.instance.GetItemFragmentTexture(itemInfo.Quality).MainId,
                Singleton<ItemMgr>.instance.GetItemFragmentTexture(itemInfo.Quality).SubId);

            // Re-attaches the marker whenever the selected hero's id lands on this item.
            if(_actorId == parent.selectActorId)
            {
                parent.SelectActor(wnd.transform, actorId);
            }
        }
        #region UI事件
        void _onClickSelBtn(GameObject go)
        {
            if (null != parent)
            {
                parent.SelectActor(wnd.transform, actorId);
            }
        }
        #endregion
    }
}
