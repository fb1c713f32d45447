/*
 * Wraps one hero-list tab whose toggle reports clicks to a delegate, while its selected state and
 * red badge are set from outside. Init binds the toggle's click to _onClickSelectButton, which
 * passes this tab to clickSelectDelegate so the owner can tell from tabType which tab was picked
 * and then call SetSelected on the tabs.
 */
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubHeroListTab : _ATALBasicUISubWnd<GUIMonoSubHeroListTab>
    {
        public GUIWndSubHeroListTab(GUIMonoSubHeroListTab _wnd) : base(_wnd)
        {
        }

        public HeroListTabType tabType
        {
            get { return wnd.tabBookmark; }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.togType.gameObject, _onClickSelectButton);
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

        private void _onClickSelectButton(GameObject _go)
        {
            // When no delegate is assigned, clicks are dropped without effect.
            if (null != clickSelectDelegate)
            {
                clickSelectDelegate(this);
            }
        }

        public void SetRedIconShow(bool _isShow)
        {
            ALUGUICommon.setButtonEnable(wnd.goRedIcon, _isShow);
        }

        public void SetSelected(bool _isSelect)
        {
            if (null == wnd)
            {
                return;
            }
            if (null != wnd.togType)
            {
                wnd.togType.isOn = _isSelect;
            }
        }
    }
}
