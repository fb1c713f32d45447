/*
 * A filter tab stands for one army kind, read from the prefab's armyType. A click and a long press
 * both hand this tab to clickSelectDelegate, when one is set, so the owner can react. The tab's
 * own selection is a flag flipped by SetSelected and cleared by ResetSelect. A separate goSelected
 * marker is driven by the owner through SetPassiveSelected.
 */
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using RefData;

    public partial class GUIWndSubHeroArmyTab : _ATALBasicUISubWnd<GUIMonoSubHeroArmyTab>
    {
        public GUIWndSubHeroArmyTab(GUIMonoSubHeroArmyTab _wnd)
            : base(_wnd)
        {
        }

        public RefData.EnumArmyKindType tabType
        {
            get { return wnd.armyType; }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.goBtn, _onClickSelectButton);
            // The long-press callback takes no GameObject, so it binds to the parameterless
            // overload; both overloads act the same.
            ALUGUICommon.combineBtnLongPress(wnd.goBtn, _onClickSelectButton);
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
        public void SetSelected()
        {
            if (null == this.wnd)
            {
                return;
            }
            // Each call flips the state, so two calls in a row restore it; ResetSelect is the way
            // to force it off.
            isSelect = !isSelect;
            ALUGUICommon.setGameObjEnable(wnd.goSelect, isSelect);
        }

        //被动选中
        public void SetPassiveSelected(bool _isSelect)
        {
            if (null == this.wnd)
            {
                return;
            }
            // This marker is separate from isSelect and from goSelect, so both can show at once.
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _isSelect);
        }

        public void ResetSelect()
        {
            isSelect = false;
            ALUGUICommon.setGameObjEnable(wnd.goSelect, isSelect);
        }
    }
}
