/*
 * Container listing the rows of an astrology research upgrade panel, reusing the building-upgrade
 * item and grid monos. RefreshListData clears the container and rebuilds it in four consecutive
 * bands: upgrade-queue entries, required buildings, required astrology levels and resource costs.
 * _createItemWnd wires every new row to four click handlers, which lead to the speed-up window, a
 * free speed-up message, navigation to a building list or research window, and the resource bundle
 * window. RefreshQueueUpdateTime updates the rows only while the container is shown, because the
 * refresh action is set on show and cleared on hide.
 */
using GarvaFen;
using ALSLG;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
namespace SLGGame
{
    public partial class GuiWndAstrologyResearchUpgradeGird : _ATALUGUISubWndBasicContainer<GuiMonoBuildingUpgradeItem, GuiMonoBuildingUpgradeGrid, GuiWndAstrologResearchUpgradeItem>
    {
        public GuiWndAstrologyResearchUpgradeGird( GuiMonoBuildingUpgradeGrid _containerMono ) : base( _containerMono )
        {
        }

        protected override GuiWndAstrologResearchUpgradeItem _createItemWnd( GuiMonoBuildingUpgradeItem _itemMono )
        {
            GuiWndAstrologResearchUpgradeItem upItem = new GuiWndAstrologResearchUpgradeItem( _itemMono );
            // Each row reports clicks back through these delegates, so the rows need no knowledge
            // of the windows being opened.
            upItem.speedClickAction = _onClickSpeedBtn;
            upItem.freeClickAction = _onClickFreeBtn;
            upItem.jumpClickAction = _onClickJumpBtn;
            upItem.buyClickAction = _onClickBuyBtn;
            return upItem;
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
            // Clearing the action turns RefreshQueueUpdateTime into a no-op while hidden.
            refreshUpdateTimeAction = null;
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            refreshUpdateTimeAction = _refreshUpdateTime;
        }

        protected override void _onWndInitDone()
        {
        }

        public override void showWnd()
        {
            base.showWnd();
        }

        public void RefreshQueueUpdateTime()
        {
            if ( null != refreshUpdateTimeAction )
            {
                refreshAllItem( refreshUpdateTimeAction );
            }
        }

        public void RefreshListData( BaseBuildingModel info, AstrologyItemModel scienceInfo )
        {
            clearAll();
            // Total rows are the sum of the four counts; e.g. queue 1, buildings 2, levels 1,
            // costs 3 give 7 rows: i = 0 is the queue entry, 1–2 buildings 0–1, 3 level 0, and 4–6
            // costs 0–2.
            int bNum = Singleton<AstrologyModel>.instance.upgradeQueue.Count;
            // Every RequireId1 entry counts as a building row, whereas level rows count only the
            // non-zero RequireId2 entries.
            int requireBuidlingNum = scienceInfo.RefData.RequireId1Length;
            int requireLevelNum = GetRequireLevelCount( scienceInfo );
            int costResNum = scienceInfo.RefData.CostTypeLength;
            int itemCount = bNum + requireBuidlingNum + requireLevelNum + costResNum;
            GuiWndAstrologResearchUpgradeItem upItem = null;
            for ( int i = 0; i < itemCount; ++i )
            {
                upItem = addItemWnd();
                // A null row is skipped, but i still advances, so later rows keep their band
                // positions.
                if ( null != upItem )
                {
                    if ( bNum > 0 && i < bNum )
                    {
                        AstrologyItemModel item = Singleton<AstrologyModel>.instance.upgradeQueue[ i ];
                        upItem.SetQueueItemInfo( item, scienceInfo );
                    }
                    else if ( i >= bNum && i < bNum + requireBuidlingNum )
                    {
                        int index = i - bNum;
                        upItem.SetRequireBuidlingLevelInfo( info, scienceInfo, index );
                    }
                    else if ( i >= bNum + requireBuidlingNum && i < bNum + requireBuidlingNum + requireLevelNum )
                    {
                        int index = i - bNum - requireBuidlingNum;
                        upItem.SetRequireItemLevelInfo( scienceInfo, index );
                    }
                    else if ( i >= bNum + requireBuidlingNum + requireLevelNum && i < bNum + requireBuidlingNum + requireLevelNum + costResNum )
                    {
                        int index = i - bNum - requireBuidlingNum - requireLevelNum;
                        upItem.SetResourcesItemInfo( scienceInfo, index );
                    }
                }
            }
        }

        private int GetRequireLevelCount( AstrologyItemModel upgradeRefData )
        {
            // Counts the non-zero RequireId2 entries, e.g. 3, 0, 5 gives 2; an empty array gives
            // 0.
            int size = 0;
            if ( upgradeRefData.RefData.RequireId2Length > 0 )
            {
                for ( int i = 0; i < upgradeRefData.RefData.RequireId2Length; i++ )
                {
                    int index = upgradeRefData.RefData.RequireId2( i );
                    if ( index != 0 )
                    {
                        size = size + 1;
                    }
                }
                return size;
            }

            return 0;
        }

        private void _refreshUpdateTime( GuiWndAstrologResearchUpgradeItem item )
        {
            if ( null != item )
            {
                item.update();
            }
        }

        private void _onClickSpeedBtn( AstrologyItemModel uInfo, AstrologyItemModel info )
        {
            // Opens the speed-up window for the queued model with two callbacks: one reopens the
            // research window for the panel's type and one hides the science research window.
            QuickSkipUi.OpenAstrologySpeedUpWin( uInfo
            , () =>
                {
                    SLGBasicUIWnd<GUIWndAstrologyResearch, GUIMonoAstrologyResearch>.instance.OpenWnd( info.RefData.PassiveType );
                }
            , () =>
                {
                    SLGBasicUIWnd<GUIWndScienceResearch, GUIMonoScienceResearch>.instance.hideWnd();
                }
            );

        }

        private void _onClickFreeBtn( AstrologyItemModel uInfo, AstrologyItemModel info )
        {
            // Sends the speed-up message for the queued model's Id with the fixed arguments 1, -1
            // and 0.
            WCGGSClientListener.instance.sendMesByLog( Writer_017_Astrology.make_017_002_SpeedUpAstrologySkill( uInfo.RefData.Id, 1, -1, 0 ) );
        }

        private void _onClickJumpBtn( int state, long uid )
        {
            // State 2 closes the research window and opens the building list for uid; state 3
            // reopens the research window with uid cast to int as the type; other states do
            // nothing.
            if ( state == 2 )
            {
                SLGBasicUIWnd<GUIWndAstrologyResearch, GUIMonoAstrologyResearch>.instance.hideWnd();
                QuickSkipUi.OpenBulidingList( uid );
            }
            else if ( state == 3 )
            {
                SLGBasicUIWnd<GUIWndAstrologyResearch, GUIMonoAstrologyResearch>.instance.OpenWnd( (int)uid );
            }
        }

        private void _onClickBuyBtn( EnumItemType type, int num )
        {
            // Opens the resource bundle window for the missing resource type and amount.
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow( type, num );
        }
    }
}
