/*
 * Shows a scrolling list of rank reward rows for a list of reward ids handed in by the caller.
 * OpenWnd stores the list and shows the window; showing runs SetData, which reuses or creates one
 * row per id and hides any spare rows, then scrolls back to the top. Rows are kept in a pool
 * across openings and only dropped when the window is discarded.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndActivityLeaderBoard : SLGBasicUIWnd<GUIWndActivityLeaderBoard, GUIMonoActivityLeaderBoard>
    {
        public GUIWndActivityLeaderBoard() : base(EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// Clones the row prefab under goReward and forces unit scale after reparenting, so the row
        /// does not inherit the scale SetParent would compute.
        /// </summary>
        private GUIWndSubActivityLeaderBoardItem addItemWnd()
        {
            GUIMonoSubActivityLeaderBoardItem wnd = UnityEngine.Object.Instantiate<GUIMonoSubActivityLeaderBoardItem>(base.wnd.monoReward);
            GUIWndSubActivityLeaderBoardItem item = new GUIWndSubActivityLeaderBoardItem(wnd);
            item.wnd.transform.SetParent(base.wnd.goReward.transform);
            item.wnd.transform.localPosition = Vector3.zero;
            item.wnd.transform.localScale = Vector3.one;
            item.showWnd();
            return item;
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < this._m_lItemWndList.Count; i++)
            {
                this._m_lItemWndList[i] = null;
            }
            this._m_lItemWndList.Clear();
            this._m_lItemWndList = null;
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            this.SetData();
            // A vertical normalized position of 1 is the top of a ScrollRect, so each opening
            // starts at the first row.
            base.wnd.scrollGo.verticalNormalizedPosition = 1f;
        }

        protected override void _onWndInitDone()
        {
            this._m_lItemWndList = new List<GUIWndSubActivityLeaderBoardItem>();
            ALUGUICommon.combineBtnClick(base.wnd.btnClose, new Action<GameObject>(this.OnClickClose));
        }

        private void OnClickClose(GameObject _go)
        {
            this.OnReturn();
        }

        /// <summary>
        /// Keeps the caller's list reference, so it must be set before showWnd, whose SetData reads
        /// it.
        /// </summary>
        public void OpenWnd(List<int> _refRankRewardIdList)
        {
            this.refRankRewardIdList = _refRankRewardIdList;
            this.showWnd();
        }

        /// <summary>
        /// One row per reward id: rows beyond the pool are created, each used row gets its id and
        /// is shown. For example, opening with 4 ids after an earlier opening with 6 updates rows 0
        /// to 3 and hides rows 4 and 5.
        /// </summary>
        private void SetData()
        {
            GUIWndSubActivityLeaderBoardItem item = null;
            for (int i = 0; i < this.refRankRewardIdList.Count; i++)
            {
                if (i >= this._m_lItemWndList.Count)
                {
                    item = this.addItemWnd();
                    if (item == null)
                    {
                        continue;
                    }
                    this._m_lItemWndList.Add(item);
                }
                item = this._m_lItemWndList[i];
                item.SetData(this.refRankRewardIdList[i]);
                item.showWnd();
            }
            for (int j = this.refRankRewardIdList.Count; j < this._m_lItemWndList.Count; j++)
            {
                this._m_lItemWndList[j].hideWnd();
            }
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoActivityLeaderBoard.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoActivityLeaderBoard.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
    }
}
