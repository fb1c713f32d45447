/*
 * Runs the military rank browser window. On init it wraps each rank item view in a
 * GUIWndMilitaryRankItem and hooks up the close, left and right buttons. On every show it starts
 * the page at the player's current exploit id. The field currentId holds the first rank on the
 * page: RefreshUi fills item i with rank currentId + i, and HideBtn toggles the arrow buttons from
 * currentId. Left steps back two ranks and right steps forward one, and both keep the result
 * between 1 and the rank table count minus one.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndMilitaryRank : SLGBasicUIWnd<GUIWndMilitaryRank, GUIMonoMilitaryRank> 
    {
        /// <summary>
        /// The item list is created here so that _onWndInitDone has a list to fill.
        /// </summary>
        public GUIWndMilitaryRank() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            rankItems = new List<GUIWndMilitaryRankItem>();
        }


        protected override string _monoAssetPath
        {
            get { return GUIMonoMilitaryRank.assetPath; }
        }


        protected override string _monoObjName
        {
            get { return GUIMonoMilitaryRank.objName; }
        }


        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }


        /// <summary>
        /// Returns without wrapping items or binding buttons when the view object is missing;
        /// otherwise it makes one wrapper per rank item view, in view order, so rankItems[i]
        /// matches page slot i.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }

            for (int i = 0; i < this.wnd.rankItem.Count; i++)
            {
                GUIWndMilitaryRankItem rankItem = new GUIWndMilitaryRankItem(this.wnd.rankItem[i]);
                rankItems.Add(rankItem);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.closeBtn, _onClickCloseBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.leftBtn, _onClickLeftBtn);
            GarvaFen.ALUGUICommon.combineBtnClick(this.wnd.rightBtn, _onClickRightBtn);
        }

        /// <summary>
        /// Each show calls IntWin, so the page jumps back to the player's own rank rather than to
        /// where the user last browsed.
        /// </summary>
        protected override void _onShowWnd()
        {
            IntWin();
        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {

        }

        /// <summary>
        /// Discards every item wrapper and empties the list so no wrapper outlives the window.
        /// </summary>
        protected override void _onDiscard()
        {
            for (int i = 0; i < rankItems.Count; i++)
            {
                GUIWndMilitaryRankItem rankItem = rankItems[i];
                rankItem.discard();
            }
            rankItems.Clear();
        }

        void IntWin()
        {
            currentId = GetFristId(Singleton<CharacterMgr>.instance.ExploitId);
            HideBtn();
            RefreshUi(currentId);
        }

        void RefreshUi(int id)
        {
            // Each item i is shown and filled with rank id + i; for example, id 4 with three items
            // shows ranks 4, 5 and 6.
            for (int i = 0; i < rankItems.Count; i++)
            {
                GUIWndMilitaryRankItem rankItem = rankItems[i];
                rankItem.showWnd();
                rankItem.InitWin(id + i);
            }
        }

        int GetFristId(int _id)
        {
            // Keeps the start rank within 1 to Count - 1: with a table count of 10, an exploit id
            // of 0 gives 1 and an id of 15 gives 9.
            int fristId = UnityEngine.Mathf.Clamp(_id, 1, SLGGame.RefData.MilitaryRankDocTable.Count - 1);

            return fristId;
        }

        /// <summary>
        /// 按钮显示判断
        /// </summary>
        void HideBtn()
        {
            // The left arrow is hidden on rank 1 and the right arrow on rank Count - 1, the same
            // ends the click handlers clamp to.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.leftBtn, currentId != 1);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.rightBtn, currentId != SLGGame.RefData.MilitaryRankDocTable.Count - 1);
        }
        #region 事件处理

        void _onClickCloseBtn(UnityEngine.GameObject go)
        {
            hideWnd();
        }

        /// <summary>
        /// 后退两位
        /// </summary>
        /// <param name="go"></param>
        void _onClickLeftBtn(UnityEngine.GameObject go)
        {
            // Steps back two but not below 1: from 5 it goes to 3, from 2 to 1, and from 1 it
            // stays, so nothing is redrawn.
            int current = currentId - 2 > 0 ? currentId - 2 : 1;

            if (current != currentId)
            {
                RefreshUi(current);
                // currentId is set before HideBtn because HideBtn reads it; calling HideBtn first
                // would leave the arrows matching the old page.
                currentId = current;
                HideBtn();
            }
        }

        /// <summary>
        /// 前进一位
        /// </summary>
        /// <param name="go"></param>
        void _onClickRightBtn(UnityEngine.GameObject go)
        {
            // Steps forward one but not past Count - 1: with a count of 10, 8 goes to 9 and 9
            // stays where it is.
            int current = currentId + 1 < SLGGame.RefData.MilitaryRankDocTable.Count ? currentId + 1 : SLGGame.RefData.MilitaryRankDocTable.Count - 1;

            if (current != currentId)
            {
                RefreshUi(current);
                currentId = current;
                HideBtn();
            }
        }
        #endregion
    }
}
