/*
 * Shows the arena reward preview window. Each time it is shown, it prints the player's current
 * rank, looks up that rank's reward in the rank reward table, and refreshes a grid listing every
 * reward bracket. The grid is created once the view is bound and follows this window through hide,
 * reset and discard.
 */
namespace SLGGame
{
	using GarvaFen;



	using UnityEngine;

	// U3DAutoGenHash=1b5f212bc5e14a0381559cccd6f50adf

    public partial class GUIWndArenaRewardPreview : SLGBasicUIWnd<GUIWndArenaRewardPreview, GUIMonoArenaRewardPreview>
    {
        public GUIWndArenaRewardPreview()
            : base(EALUIWndLayer.ADDITION)
        {
        }
        protected override string _monoAssetPath
        {
            get { return GUIMonoArenaRewardPreview.assetPath; }
        }
        protected override string _monoObjName
        {
            get { return GUIMonoArenaRewardPreview.objName; }
        }
        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }
        protected override void _onDiscard()
        {
            if (null != rewardGrid)
            {
                rewardGrid.discard();
            }
            rewardGrid = null;
        }
        protected override void _onHideWnd()
        {
            if (null != rewardGrid)
            {
                rewardGrid.hideWnd();
            }
        }
        protected override void _onReset()
        {
            if (null != rewardGrid)
            {
                rewardGrid.resetWnd();
            }
        }
        protected override void _onShowWnd()
        {
            // Runs on every show, so the rank and reward always reflect ArenaMgr's current rank.
            RefreshUI();
        }
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);

            // Created only after the close button is wired. If the view is missing, rewardGrid
            // stays null and the null checks elsewhere skip it.
            rewardGrid = new GUIWndArenaRewardPreviewGrid(wnd.rewardGrid);
        }
        private void OnClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

        private void RefreshUI()
        {
            ALUGUICommon.setLabelTxt(wnd.myRankTxt, ArenaMgr.instance.Rank);

            int _count = 0;
            // Takes the first table row whose inclusive ranking range holds the rank. For example,
            // rank 15 with a row from 11 to 20 gives that row's Arena1Reward. If no row matches, 0
            // is shown.
            for (int i = 0; i < RefData.Arena1RankRewardDocTable.Count; ++i)
            {
                var _rankData = RefData.Arena1RankRewardDocTable.Arena1RankRewardDocs(i);

                if (_rankData.Arena1PlayerRanking(0) <= ArenaMgr.instance.Rank
                    && _rankData.Arena1PlayerRanking(1) >= ArenaMgr.instance.Rank)
                {
                    _count = _rankData.Arena1Reward;
                    break;
                }
            }
            ALUGUICommon.setLabelTxt(wnd.myRewardNumTxt, _count);

            if (null != rewardGrid)
            {
                // The grid is shown and then reloaded from the whole table, scrolled to the top.
                rewardGrid.showWnd();
                rewardGrid.RefreshListData();
            }
        }
    }

}


//------------------Auto Generate Code Below-------------------
//      Do Not Modify the code bellow.
//      Anything you do here will be global effect.

#region U3DAutoGen
// U3DAutoGenHash=1b5f212bc5e14a0381559cccd6f50adf
#endregion

#region U3DAutoGen
// U3DAutoGenHash=1b5f212bc5e14a0381559cccd6f50adf
#endregion
