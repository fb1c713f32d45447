/*
 * Builds the rows of the research upgrade list from the current queue and the item's requirements.
 * Each call clears the list and adds rows in a fixed order: the queue header, then queue entries
 * when the queue is full, then building requirements, science requirements and resource costs. It
 * also holds the click handlers that the items are wired to when they are created.
 */
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndScienceResearchUpgradeGird : GarvaFen._ATALUGUISubWndBasicContainer<GuiMonoBuildingUpgradeItem, GuiMonoBuildingUpgradeGrid, GuiWndScienceResearchUpgradeItem>
    {
        public GuiWndScienceResearchUpgradeGird(GuiMonoBuildingUpgradeGrid _containerMono, SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceTree> _wnd) : base(_containerMono)
        {
        }

        #region public
        public override void showWnd()
        {
            base.showWnd();
        }

        /// <summary>
        /// Ticks every item's timer, but only while the grid is shown, because the action is set on
        /// show and cleared on hide.
        /// </summary>
        public void RefreshQueueUpdateTime()
        {
            if (null != refreshUpdateTimeAction)
                refreshAllItem(refreshUpdateTimeAction);
        }

        #endregion

        public void RefreshListData(BaseBuildingModel info, ScienceItemModel scienceInfo)
        {
            clearAll();
            // Queue rows appear only when the queue holds at least HoldScienceUpgradeNum entries.
            // Otherwise the count is 0 and no queue rows are added.
            int recoverQueueNum = Singleton<ScienceModel>.instance.upgradeQueue.Count >= Singleton<CharacterMgr>.instance.HoldScienceUpgradeNum ? Singleton<ScienceModel>.instance.upgradeQueue.Count : 0;

            int stopBegin = 1 + recoverQueueNum;//建筑需求的下标开始
            int colorBegin = recoverQueueNum + scienceInfo.RefData.RequireId1Length + 1;//科技需求的下标开始
            int forEndNum = recoverQueueNum + scienceInfo.RefData.RequireId1Length + GetRequireLevelCount(scienceInfo) + 1;//科技需求结束和资源开始的下标位置
            int resourceBegin = recoverQueueNum + scienceInfo.RefData.RequireId1Length + GetRequireLevelCount(scienceInfo);
            // Example: queue 2 of 2, one building requirement, two science requirements and three
            // costs give stopBegin 3, colorBegin 4, forEndNum 6 and allNum 9. Row 0 is the header,
            // rows 1–2 are queue entries, row 3 is the building requirement, rows 4–5 are science
            // requirements and rows 6–8 are costs.
            int allNum = resourceBegin + scienceInfo.RefData.CostTypeLength + 1;//资源的结束下标
            GuiWndScienceResearchUpgradeItem item = null;
            for (int i = 0; i < allNum; i++)
            {
                item = addItemWnd();
                if (null != item)
                {
                    if (i < stopBegin && i >= 1)
                    {
                        var data = Singleton<ScienceModel>.instance.upgradeQueue[i - 1];
                        item.SetQueueItemInfo(data, scienceInfo);
                    }
                    else if (i >= stopBegin && i < colorBegin)
                    {
                        int value = i - stopBegin;
                        item.SetRequireBuidlingLevelInfo(info, scienceInfo, value);
                    }
                    else if (i >= colorBegin && i < forEndNum)
                    {
                        int value = i - colorBegin;
                        item.SetRequireItemLevelInfo(scienceInfo, value);
                    }
                    else if (i >= forEndNum && i < allNum)
                    {
                        int value = i - forEndNum;
                        item.SetResourcesItemInfo(scienceInfo, value);
                    }
                    else if (i == 0)
                    {
                        item.SetQueueInfo();
                    }
                }
            }
        }

        //得到需求的科技等级数量
        private int GetRequireLevelCount(ScienceItemModel upgradeRefData)
        {
            // Counts only the nonzero RequireId2 entries, so that the science-requirement rows
            // match the real requirements rather than the table's slot count.
            int index = 0;
            if (upgradeRefData.RefData.RequireId2Length > 0)
            {
                for (int i = 0; i < upgradeRefData.RefData.RequireId2Length; i++)
                {
                    if (upgradeRefData.RefData.RequireId2(i) != 0)
                    {
                        index++;
                    }
                }

                return index;
            }

            return 0;
        }

        #region private
        private void _refreshUpdateTime(GuiWndScienceResearchUpgradeItem item)
        {
            if (null != item)
            {
                item.update();
            }
        }

        private void _onClickSpeedBtn(ScienceItemModel uInfo, ScienceItemModel info)
        {
            // Opens the speed-up window for the clicked item. The second argument is not used.
            QuickSkipUi.OpenScienceSpeedUpWin(uInfo, null,null);
        }

        private void _onClickFreeBtn(ScienceItemModel uInfo, ScienceItemModel info)
        {
            // Sends the free speed-up request for this science id to the server.
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(uInfo.RefData.Id, 1, -1, 0));
            
        }
        /// <summary>
        /// State 2 opens the building list for uid, state 3 opens the research window for uid cast
        /// to int, and any other state does nothing.
        /// </summary>
        private void _onClickJumpBtn(int state,long uid)
        {
            if(state == 2)
            {
                QuickSkipUi.OpenBulidingList(uid);
            }
            else if (state == 3)
            {
                SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceResearch>.instance.ShowWnd((int)uid);
            }
        }

        private void _onClickBuyBtn(RefData.EnumItemType type, int num)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(type, num);
        }
        #endregion
    }
}
