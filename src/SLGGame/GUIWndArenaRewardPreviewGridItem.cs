/*
 * Shows one reward bracket row: its rank range, its reward amount, and a background that
 * alternates with the row's index.
 */
namespace SLGGame
{

	using GarvaFen;


	// U3DAutoGenHash=c4a13f2ef34448c6baa399ee08818709

    public class GUIWndArenaRewardPreviewGridItem : _ATALUGUIBasicGridItemWnd<GUIMonoArenaRewardPreviewGridItem>
    {
        public GUIWndArenaRewardPreviewGridItem(GUIMonoArenaRewardPreviewGridItem _wnd)
            : base(_wnd)
        {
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
            if (null == wnd)
            {
                return;
            }
        }
        /// <summary>
        /// Expects a row read from Arena1RankRewardDocTable. The index only picks the background.
        /// </summary>
        public void SetInfo(RefData.Arena1RankRewardDoc _refdata, int _index)
        {
            // Equal bounds print a single rank, so 1 to 1 shows "1". Otherwise both ends are
            // joined by a dash, so 4 to 10 shows "4-10".
            if (_refdata.Arena1PlayerRanking(0) == _refdata.Arena1PlayerRanking(1))
            {
                ALUGUICommon.setLabelTxt(wnd.rankTxt, _refdata.Arena1PlayerRanking(0));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.rankTxt, string.Format("{0}-{1}", _refdata.Arena1PlayerRanking(0), _refdata.Arena1PlayerRanking(1)));
            }
            ALUGUICommon.setLabelTxt(wnd.rewardNumTxt, _refdata.Arena1Reward);
            // Odd indices enable bg1 and even ones enable bg2, so row 0 uses bg2 and row 1 uses
            // bg1. Exactly one background is visible per row.
            ALUGUICommon.setGameObjEnable(wnd.bg1, (_index % 2 == 1));
            ALUGUICommon.setGameObjEnable(wnd.bg2, (_index % 2 == 0));
        }
    }

}


//------------------Auto Generate Code Below-------------------
//      Do Not Modify the code bellow.
//      Anything you do here will be global effect.

#region U3DAutoGen
// U3DAutoGenHash=c4a13f2ef34448c6baa399ee08818709
#endregion

#region U3DAutoGen
// U3DAutoGenHash=c4a13f2ef34448c6baa399ee08818709
#endregion
