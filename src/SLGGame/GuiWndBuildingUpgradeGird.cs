/*
 * Builds the detail list on the building upgrade screen as one flat run of rows: a header, then
 * queue entries, then requirements, then resource costs. RefreshListData clears the list and
 * rebuilds it from the selected building and its BuildingUpgrade data, giving each row its index
 * within its section. Each created row has its speed-up, free, jump and buy buttons wired to
 * handlers here. These open the speed-up or resource bundle window, send a free speed-up request,
 * or broadcast the required building id. refreshQueueUpdateTime asks every row to update its
 * timer.
 */
using UnityEngine;
using GameNet;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GuiWndBuildingUpgradeGird : GarvaFen._ATALUGUISubWndBasicContainer<GuiMonoBuildingUpgradeItem, GuiMonoBuildingUpgradeGrid, GuiWndBuildingUpgradeItem>
    {
        public GuiWndBuildingUpgradeGird(GuiMonoBuildingUpgradeGrid _containerMono) : base(_containerMono)
        {
        }

        protected override GuiWndBuildingUpgradeItem _createItemWnd(GuiMonoBuildingUpgradeItem _itemMono)
        {
            var _itemWnd = new GuiWndBuildingUpgradeItem(_itemMono);
            _itemWnd.speedClickAction = _onClickSpeedBtn;
            _itemWnd.freeClickAction = _onClickFreeBtn;
            _itemWnd.jumpClickAction = _onClickJumpBtn;
            _itemWnd.buyClickAction = _onClickBuyBtn; ;
            return _itemWnd;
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

        //刷新排队队列状态信息
        public void refreshQueueUpdateTime()
        {
            // Calls update on each row, whatever section it belongs to.
            refreshAllItem(_refreshUpdateTime);
        }

        //刷新列表信息
        public void RefreshListData(BaseBuildingModel info, BuildingUpgrade upgradeRefData)
        {
            // Clearing first keeps rows from piling up across repeated refreshes.
            clearAll();

            currentInfo = info;
            // Queue rows appear only when the queue holds at least HoldUpgradeNum entries.
            // Otherwise the section is empty and requirements start right after the header.
            int upngradeLength = Singleton<CityBuildModel>.instance.upgradeQueue.Count >= Singleton<CharacterMgr>.instance.HoldUpgradeNum ? Singleton<CityBuildModel>.instance.upgradeQueue.Count : 0;
            int queueLength = upngradeLength + 1;
            int requireLength = upngradeLength + upgradeRefData.RequireIdLength + 1;
            // Example: 2 queued entries with HoldUpgradeNum 2, 1 requirement and 3 costs give
            // upngradeLength 2, queueLength 3, requireLength 4 and resourcesLength 7. That yields
            // row 0 as the header, rows 1-2 as queue entries 0-1, row 3 as requirement 0 and rows
            // 4-6 as costs 0-2.
            int resourcesLength = upngradeLength + upgradeRefData.RequireIdLength + upgradeRefData.BuildingUpgradeCostLength + 1;
            GuiWndBuildingUpgradeItem item = null;
            for (int i = 0; i < resourcesLength; i++)
            {
                item = addItemWnd();
                // A null row is skipped but i still advances, so later rows keep their section
                // offsets.
                if (item != null)
                {
                    if (i >= 1 && i < queueLength)
                    {
                        // Row i maps to queue entry i-1 because row 0 is the header.
                        var upgradeInfo = Singleton<CityBuildModel>.instance.upgradeQueue[i-1];
                        item.SetQueueItemInfo(info, upgradeInfo);
                    }
                    else if (i >= queueLength && i < requireLength)
                    {
                        var index = i - queueLength;
                        item.SetRequireItemInfo(info, upgradeRefData, index);
                    }
                    else if (i >= requireLength && i < resourcesLength)
                    {
                        var index = i - requireLength;
                        item.SetResourcesItemInfo(info, upgradeRefData, index);
                    }
                    else if(i == 0)
                    {
                        // Checked last; row 0 reaches this branch because every other branch needs
                        // i of at least 1.
                        item.SetQueueInfo();
                    }
                }
            }
        }

        private void _refreshUpdateTime(GuiWndBuildingUpgradeItem item)
        {
            if (item != null)
            {
                item.update();
            }
        }

        private void _onClickSpeedBtn(BaseBuildingModel info)
        {
            // The building list window is hidden before the speed-up window opens.
            SLGBasicUIWnd<GuiWndBuildingList, GuiMonoBuildingList>.instance.hideWnd();
            QuickSkipUi.OpenBuildingSpeedUpWin(info);
        }
        private void _onClickFreeBtn(BaseBuildingModel buildingInfo)
        {
            // Sends the building's uid with the fixed arguments 1, -1 and 0 through the client
            // listener; no local state changes here.
            WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_004_SpeedUpBldg(buildingInfo.BuildingUid, 1, -1, 0));
        }
        private void _onClickJumpBtn(int id)
        {
            // Listeners of SELECT_REQUIRE_BUILDING receive the required building id; this grid
            // takes no other action itself.
            SlgMsgSend.SendMsg(SlgMsgType.SELECT_REQUIRE_BUILDING, id);
        }
        private void _onClickBuyBtn(EnumItemType type, int num)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(type, num);
        }
    }
}
