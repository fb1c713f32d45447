/*
 * A filter tab stands for one camp type, read from the prefab's campType, and wraps a toggle. A
 * click or a long press on the toggle's object hands this tab to clickSelectDelegate, when one is
 * set. The selection is held by the toggle itself and set through SetSelected.
 */
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using RefData;

    public partial class GUIWndSubHeroCampTab : _ATALBasicUISubWnd<GUIMonoSubHeroCampTab>
    {
        public GUIWndSubHeroCampTab(GUIMonoSubHeroCampTab _wnd)
            : base(_wnd)
        {
        }

        public RefData.EnumActorCampType tabType
        {
            get
            { return wnd.campType; }
        }

        protected override void _onWndInitDone()
        {
            // The long-press callback takes no arguments, so it goes to the parameterless
            // overload, which acts like the click handler.
            ALUGUICommon.combineBtnClick(wnd.togType.gameObject, _onClickSelectButton);
            ALUGUICommon.combineBtnLongPress(wnd.togType.gameObject, _onClickSelectButton);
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
            if (null != clickSelectDelegate)
            {
                clickSelectDelegate(this);
            }
        }

        private void _onClickSelectButton()
        {
            if (null != clickSelectDelegate)
            {
                clickSelectDelegate(this);
            }
        }
        /// <summary>
        /// 更改选中状态
        /// </summary>
        /// <param name="_isSelect"></param>
        public void SetSelected(bool _isSelect)
        {
            if (null == this.wnd)
            {
                return;
            }
            if (null != wnd.togType)
            {
                // The given value is set directly, not flipped as in the army tab, so repeat calls
                // with the same value leave the toggle as it is.
                wnd.togType.isOn = _isSelect;
            }
        }
    }
}
