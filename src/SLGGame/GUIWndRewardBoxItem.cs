/*
 * Shows one reward box whose visuals follow its state, and passes itself to a listener on click so
 * the listener can read Box and Index.
 */
using System;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndRewardBoxItem : GarvaFen._ATALBasicUISubWnd<GUIMonoRewardBoxItem>
    {
        private int index;
        private RewardBox box;

        public Action<GUIWndRewardBoxItem> _m_dClickItemDelegate;

        public GUIWndRewardBoxItem(GUIMonoRewardBoxItem _wnd, int _index) : base(_wnd)
        {
            // Fixed at construction; SetData does not change it.
            index = _index;
        }

        /// <summary>
        /// Null until SetData receives a non-null box.
        /// </summary>
        public RewardBox Box { get { return box; } }

        public int Index { get { return index; } }
        protected override void _onWndInitDone()
        {
            wnd.btnClick.combineBtnClick(OnClickBox);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {

        }

        void OnClickBox(GameObject _go)
        {
            // Clicks with no listener attached do nothing.
            if (_m_dClickItemDelegate != null)
            {
                _m_dClickItemDelegate(this);
            }
        }

        public void SetData(RewardBox _box)
        {
            if (_box == null)
            {
                return;
            }

            box = _box;
            // Each of the three objects is enabled only when the state matches it. A null box
            // returns early and keeps the previous one.
            wnd.goUnopenBox.setGameObjEnable(_box.state == RewardBoxState.UnReach);
            wnd.goOpenedBox.setGameObjEnable(_box.state == RewardBoxState.Reach);
            wnd.goAchieve.setGameObjEnable(_box.state == RewardBoxState.Recieved);
        }
    }
}
