/*
 * Shows the reward preview for a chapter. OpenWnd stores the chapter row, dungeon type and a
 * display-mode flag, then showWnd fills a fixed set of item slots from the chapter's normal or
 * hero reward list and loads a figure into the preview image. The flag decides which buttons and
 * tips appear, and the two buttons hide the window only when it is set. A
 * chapter-rewards-collected message, subscribed while the window is visible, hides it in either
 * mode. Clicking a slot opens an item tooltip.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndDungeonReward : SLGBasicUIWnd<GUIWndDungeonReward, GUIMonoDungeonReward>
    {
        public GUIWndDungeonReward()
            : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoDungeonReward.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoDungeonReward.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            //奖励的道具
            _m_lItemList = new List<GUIWndBackpackItem>();
            for (int i = 0; i < wnd.monoItemList.Count; i++)
            {
                var item = new GUIWndBackpackItem(wnd.monoItemList[i]);
                _m_lItemList.Add(item);
                _m_lItemList[i]._m_dClickItemDelegate += OnClickItem;
            }

            //btn统一添加
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            // Both buttons route to OnClickClose, which hides the window only in chest-reward
            // mode.
            ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickClose);

        }

        protected override void _onShowWnd()
        {
            // Chest-reward mode shows the close button and chapter tips; the other mode shows the
            // confirm button and chapter-clear tips instead.
            ALUGUICommon.setGameObjEnable(wnd.btnClose, isChestRewardShow);
            ALUGUICommon.setGameObjEnable(wnd.goChapterTips, isChestRewardShow);
            ALUGUICommon.setGameObjEnable(wnd.btnSure, !isChestRewardShow);
            ALUGUICommon.setGameObjEnable(wnd.goChapterClearTips, !isChestRewardShow);

            //显示装饰
            SetHeroShow();

            //宝箱奖励
            SetReward();

            // 监听红点事件
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GET_CHAPTER_REWARDS, OnUpdateGetReward);
        }

        protected override void _onHideWnd()
        {
            // Clears the actor loaded in SetHeroShow, since the window may be shown again for
            // another chapter.
            Singleton<ActorExhibitionMgr>.instance.CleanActorExhibition();

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GET_CHAPTER_REWARDS, OnUpdateGetReward);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }


        /// //////////////////
        // OnClick Function //
        /// //////////////////
        private void OnClickClose(GameObject _go)
        {
            if (isChestRewardShow)
            {
                hideWnd();
            }
        }


        /// <summary>
        /// Sets the three fields that _onShowWnd reads, then shows the window; the flag defaults to
        /// chest-reward mode.
        /// </summary>
        public void OpenWnd(ChapterDoc _chapterRef, EnumDungeonsType _adventureType, bool _isChestRewardShow  = true)
        {
            chapterRef = _chapterRef;
            adventureType = _adventureType;
            isChestRewardShow = _isChestRewardShow;
            showWnd();
        }

        private void SetHeroShow()
        {
            switch (adventureType)
            {
                case EnumDungeonsType.Normal:
                    break;
                case EnumDungeonsType.Elite:
                    break;
            }

            // Loads the actor with no callback, so nothing is kept here; cleanup relies on
            // CleanActorExhibition in _onHideWnd.
            Singleton<ActorExhibitionMgr>.instance.LoadActor(heroId, wnd.rawImgHeroShow.gameObject, false, true);
            ALUGUICommon.setLabelTxt(wnd.txtHeroName, SLGLanguageSqlite.instance.GetLanguage(ActorTable.ActorsByKey(heroId).Name));
        }

        private void SetReward()
        {
            // Visits every slot and hides those past the chapter's reward count, so slots filled
            // for an earlier chapter do not stay visible. Example: with 5 slots and 3 normal
            // rewards, slots 0 to 2 are filled and 3 to 4 hidden.
            for (int i = 0; i < wnd.monoItemList.Count; i++)
            {               
                switch (adventureType)
                {
                    case EnumDungeonsType.Normal:
                        if (i < chapterRef.ChapterNormalRewardLength)
                        {
                            // The chapter's reward at this index is a chest (a NormalReward row);
                            // its slot shows the chest's first item.
                            StructRewardItemlList reward = NormalRewardTable.NormalRewardsByKey(chapterRef.ChapterNormalReward(i)).Reward(0).Value;
                            ItemReward itemReward = new ItemReward(reward.ItemId, reward.ItemNum);
                            _m_lItemList[i].SetItemData(itemReward, false, true, true);
                            _m_lItemList[i].showWnd();
                        }
                        else
                        {
                            _m_lItemList[i].hideWnd();
                        }                      
                        break;
                    case EnumDungeonsType.Elite:
                        if (i < chapterRef.ChapterHeroRewardLength)
                        {                                                      
                            // Elite chapters use the hero reward list, looked up in the same
                            // NormalReward table, and again show only each row's first item.
                            StructRewardItemlList reward = NormalRewardTable.NormalRewardsByKey(chapterRef.ChapterHeroReward(i)).Reward(0).Value;
                            ItemReward itemReward = new ItemReward(reward.ItemId, reward.ItemNum);
                            _m_lItemList[i].SetItemData(itemReward, false, true, true);
                            _m_lItemList[i].showWnd();
                        }
                        else
                        {
                            _m_lItemList[i].hideWnd();
                        }
                        break;
                }               
            }
        }

        //点击道具
        private void OnClickItem(GUIWndBackpackItem _item)
        {
            // Hero, hero card and hero card shard items get a tooltip keyed by item id; every
            // other type passes the whole item data.
            if (_item.ItemData.itemRef.ItemType == EnumItemType.Hero ||
                _item.ItemData.itemRef.ItemType == EnumItemType.HeroCard||
                _item.ItemData.itemRef.ItemType == EnumItemType.HeroCardShard)

            {
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData.itemRef.Id);

            }else{
                Singleton<ItemToolTips>.instance.ShowItemTips(_item.wnd.gameObject, UGUISide.Top, _item.ItemData);
            }
        }

        //领取后回调
        private void OnUpdateGetReward(System.Object _obj)
        {
            // Hides on the chapter-rewards-collected message regardless of the display mode.
            hideWnd();
        }
    }
}
