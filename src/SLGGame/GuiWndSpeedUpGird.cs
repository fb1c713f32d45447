/*
 * Fills the speed-up window's grid with a few fixed leading cells followed by the player's
 * speed-up items for the current handler. initData is the entry point: getItemList counts the
 * leading cells, prices the instant diamond speed-up, then fetches, sorts and prunes the items,
 * and initAllItem sizes the grid. The parent window calls update each frame. Once a second it
 * refreshes every cell's free/diamond state, every ten seconds it reprices, and when the remaining
 * time reaches the free threshold it stops and rebuilds the list. Cell clicks come back through
 * the four actions wired in _createItemWnd and go to the handler, the item-use window or a
 * recharge confirmation.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using DG.Tweening;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndSpeedUpGird : GarvaFen._AALUGUIBasicGridSubWnd<
                                     GuiMonoSpeedUpItem, GuiMonoSpeedUpGrid, 
                                     GuiWndSpeedUpItem>
    {
        public GuiWndSpeedUpGird(GuiMonoSpeedUpGrid _containerMono)
            : base(_containerMono)
        {
            // Enables the per-second update. A rebuild at the free threshold turns it off, and
            // _onShowWnd turns it back on.
            isUpdate = true;
        }

        protected override GuiWndSpeedUpItem _createItemWnd(GuiMonoSpeedUpItem _itemMono)
        {
            // Every cell routes its four buttons back to this grid, which decides what each click
            // does using the current handler and goldCost.
            GuiWndSpeedUpItem _ret = new GuiWndSpeedUpItem(_itemMono);

            _ret.freeBtnAction = _onClickFreeBtn;
            _ret.diamondSpeedBtnAction = _onClickDiamondSpeedBtn;
            _ret.continuityBtnAction = _onClickContinuityBtn;
            _ret.doneBtnAction = _onClickDoneBtn;

            return _ret;
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
            // Cleared on hide and re-armed in _onShowWnd.
            refreshFreeItemUpdateAction = null;
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            // totalUpdateTime starts at 1 so that the first update refreshes the cells at once.
            // The gold counter starts at 0 because getItemList has already priced goldCost.
            isUpdate = true;
            totalUpdateTime = 1f;
            totalUpdateGoldTime = 0;
            refreshFreeItemUpdateAction = _refreshFreeItemUpdate;
        }

        protected override void _onWndInitDone()
        {
            infoList = new List<ItemInfo>();
            speedUpItemList = new List<GuiWndSpeedUpItem>();
        }

        protected override void _refreshItemwnd(GuiWndSpeedUpItem _itemWnd, 
                                                int _itemIdx)
        {
            // Grid index to item mapping: the first preposeNum cells get a null item, and later
            // cells take infoList[index - preposeNum]. For example, with preposeNum 2, cell 2
            // shows infoList[0].
            if (infoList == null)
            {
                return;
            }

            ItemInfo _info = null;
            if (_itemIdx >= preposeNum && _itemIdx < infoList.Count + preposeNum)
            {
                _info = infoList[_itemIdx - preposeNum];
            }

            _itemWnd.setItemInfo(currentInterface, _info, 
                                 preposeNum, preposeState, goldCost, _itemIdx);
            // Removing the cell and adding it again keeps one entry per cell in speedUpItemList,
            // with the latest refresh at the end.
            if (_info != null || _itemIdx < preposeNum)
            {
                if (speedUpItemList.Contains(_itemWnd))
                {
                    speedUpItemList.Remove(_itemWnd);
                }
                speedUpItemList.Add(_itemWnd);
            }
        }

        protected void _refreshFreeItemUpdate(GuiWndSpeedUpItem _itemWnd, int _itemIdx)
        {
            if (_itemWnd == null)
            {
                return;
            }

            // Tells the cell whether the timer is within free time, and how many seconds it lies
            // beyond it. For example, 500 seconds left with FreeTime 300 gives false and 200.
            float _upgradeTime = currentInterface.GetUpgradeTime();
            _itemWnd.update(_upgradeTime <= CharacterMgr.instance.FreeTime,
                 (int)(_upgradeTime - CharacterMgr.instance.FreeTime), goldCost);
        }

        /// <summary>
        /// 刷新金币是否可以加速
        /// </summary>
        public void refreshFreeItemUpdate()
        {
            refreshAllItem(refreshFreeItemUpdateAction);
        }

        public void update()
        {
            if (isUpdate == false)
            {
                return;
            }

            // Adds up frame time to reach one-second ticks. totalUpdateGoldTime counts those
            // ticks.
            totalUpdateTime += Time.deltaTime;

            if (totalUpdateTime >= 1f)
            {
                totalUpdateGoldTime++;

                float _upgradeTime = currentInterface.GetUpgradeTime();

                // Every tenth tick the diamond price is recomputed from the live remaining time.
                if (totalUpdateGoldTime >= 10f)
                {
                    totalUpdateGoldTime = 0;
                    goldCost = PriceExchangeMgr.instance.getImmediatelyCostDiamond(currentInterface.priceType, 
                                            currentInterface.GetRefData(), _upgradeTime, false);
                }

                refreshFreeItemUpdate();
                totalUpdateTime = 0;

                // When the timer reaches free time, the per-second updates stop and the grid is
                // rebuilt, so getListCount switches to the free-time layout.
                if (_upgradeTime <= CharacterMgr.instance.FreeTime)
                {
                    isUpdate = false;
                    initData(currentInterface);
                }
            }
        }

        public void initData(_SpeedUpWndInterface info)
        {
            currentInterface = info;
            // The cell list is cleared before the grid is resized, because _refreshItemwnd refills
            // it as each cell is drawn.
            speedUpItemList.Clear();
            getItemList();
            initAllItem();
        }

        /// <summary>
        /// 初始化网格
        /// </summary>
        private void initAllItem()
        {
            if (infoList != null)
            {
                // Grid size is the leading cells plus the items. For example, 2 leading cells and
                // 5 items give 7 cells.
                int _count = infoList.Count + preposeNum;

                setItemCount(_count);
            }
        }

        /// <summary>
        /// 计算网格所有数量
        /// </summary>
        private void getListCount()
        {
            // Recruit/cure and wall repair always get 1 leading cell with state 1. The other kinds
            // get 2 cells with state 3 while above free time, and 1 cell with state 2 once within
            // it. Each cell receives preposeState through setItemInfo.
            preposeNum = 0;
            if (currentInterface.winType == SpeedWinType.RecruitOrCureSpeed || currentInterface.winType == SpeedWinType.WallRecoverSpeed)
            {
                preposeNum = 1;
                preposeState = 1;
            }
            else
            {
                float _upgradeTime = currentInterface.GetUpgradeTime();
                if (_upgradeTime > CharacterMgr.instance.FreeTime)
                {
                    preposeNum = 2;
                    preposeState = 3;
                }
                else
                {
                    preposeNum = 1;
                    preposeState = 2;
                }
            }
        }

        /// <summary>
        /// 得到物品消息，并且排序
        /// </summary>
        private void getItemList()
        {
            getListCount();
            infoList.Clear();

            float _upgradeTime = currentInterface.GetUpgradeTime();
            // goldCost is priced here on every rebuild, and update reprices it every ten ticks.
            goldCost = PriceExchangeMgr.instance.getImmediatelyCostDiamond(currentInterface.priceType,
                                                       currentInterface.GetRefData(), _upgradeTime, false);

            // Within free time, and for kinds other than recruit/cure and wall repair, no items
            // are listed, so the grid shows only the leading cells.
            if (_upgradeTime > CharacterMgr.instance.FreeTime ||
                currentInterface.winType == SpeedWinType.RecruitOrCureSpeed ||
                currentInterface.winType == SpeedWinType.WallRecoverSpeed)
            {
                infoList = ItemMgr.instance.GetSpeedUpItemList(EnumSpeedUpType.General, currentInterface.speedItemType);

                //排序，将可以加速的往前排
                infoList.Sort(delegate(ItemInfo info1, ItemInfo info2)
                {
                    SpeedUp speedUp1 = SpeedUpTable.SpeedUpsByKey(info1.itemRef.Id);
                    SpeedUp speedUp2 = SpeedUpTable.SpeedUpsByKey(info2.itemRef.Id);

                    if (speedUp1.SpeedUpType != EnumSpeedUpType.General && speedUp2.SpeedUpType == EnumSpeedUpType.General)
                    {
                        return -1;
                    }
                    else if (speedUp1.SpeedUpType == EnumSpeedUpType.General && speedUp2.SpeedUpType != EnumSpeedUpType.General)
                    {
                        return 1;
                    }

                    {
                        if (speedUp1.Time < speedUp2.Time)
                        {
                            return -1;
                        }
                        else if (speedUp1.Time > speedUp2.Time)
                        {
                            return 1;
                        }
                    }

                    return 0;
                });


                List<ItemInfo> _tempInfoList = new List<ItemInfo>();
                // 时间多的 不要
                for (int i = infoList.Count - 1; i >= 0; i--)
                {
                    ItemInfo _info = infoList[i];
                    SpeedUp _speedUp = SpeedUpTable.SpeedUpsByKey(_info.itemRef.Id);

                    if (_speedUp.Time > _upgradeTime &&
                        _speedUp.SpeedUpType == EnumSpeedUpType.General)
                    {
                        _tempInfoList.Add(_info);
                    }
                }

                //时间多的不要
                List<ItemInfo> _tempInfoList1 = new List<ItemInfo> ();
                if (currentInterface.speedItemType != EnumSpeedUpType.General)
                {
                    // Does the same for items of the handler's own speed type, and only when that
                    // type is not General.
                    for (int i = infoList.Count - 1; i >= 0; i--)
                    {
                        ItemInfo _info = infoList[i];

                        SpeedUp _speedUp = SpeedUpTable.SpeedUpsByKey(_info.itemRef.Id);

                        if (_speedUp.Time > _upgradeTime &&
                            currentInterface.speedItemType == _speedUp.SpeedUpType)
                        {
                            _tempInfoList1.Add (_info);
                        }
                    }
                }

                // Because each list was filled longest first and the loop stops one short, the
                // shortest item that still exceeds the remaining time stays listed. For example,
                // with 3000 seconds left and General items of 600, 3600 and 28800 seconds, only
                // the 28800 item is removed.
                for (int i = 0; i < _tempInfoList.Count - 1; i++)
                {
                    infoList.Remove(_tempInfoList[i]);
                }

                for (int i = 0; i < _tempInfoList1.Count - 1; i++)
                {
                    infoList.Remove(_tempInfoList1[i]);
                }
            }
        }

        #region 刷新按钮
        public void _onClickDoneBtn(int index)
        {
            // Indices beyond infoList are ignored, and the handler is asked to use the item only
            // while the player holds at least one.
            if (index >= infoList.Count)
            {
                return;
            }

            if (infoList[index].count > 0)
            {
                currentInterface.onClickDoneBtn(infoList[index].itemRef.Id);
            }
        }

        public void _onClickDiamondSpeedBtn(int index)
        {
            // Compares the player's total diamonds with the current goldCost. If the player is
            // short, a confirmation opens whose accept action shows the recharge list. Otherwise
            // the handler performs the instant speed-up.
            if (CurrencyMgr.instance.GetItemAllValue (EnumItemType.Diamond) < goldCost) {
				string confirmMessage = SLGLanguageSqlite.instance.GetLanguage ("ConfirmLackOfDiamond");
				GUIWndGeneralConfirm.instance.OpenShowInfoWnd (confirmMessage,
					delegate {
						GuiWndRechargeGiftBagList.instance.showWnd ();
					});
			} else {
				currentInterface.onClickDiamondSpeedBtn ();
			}
        }

        public void _onClickFreeBtn(int index)
        {
            currentInterface.onClickFreeBtn();
        }

        public void _onClickContinuityBtn(int index)
        {
            // Opens the item-use window for the chosen item and passes it the same handler, so its
            // result arrives through the parent window's speed message callback.
            GuiWndSpeedUpItemUse.instance.showWnd();
            GuiWndSpeedUpItemUse.instance.initWnd(infoList[index], currentInterface);
        }
        #endregion
    }

}
