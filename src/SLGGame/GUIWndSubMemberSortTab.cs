/*
 * Drives one sort tab in a guild member list. A click or long press on its button reports the tab
 * to clickSelectDelegate. Selection toggles a highlight plus an up or down arrow, whose direction
 * is kept in isUpArrow.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndSubMemberSortTab : _ATALBasicUISubWnd<GUIMonoSubMemberSortTab>
    {
        public GUIWndSubMemberSortTab(GUIMonoSubMemberSortTab _wnd) : base(_wnd) { }

        /// <summary>
        /// The sort type comes straight from the mono's armyType field.
        /// </summary>
        public GuildMemberSortType tabType   
        { 
            get
            {
                return wnd.armyType;
            }
        }
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.goBtn, _onClickSelectButton);
            // Click is bound to the GameObject overload and long press to the parameterless one.
            // C# overload resolution picks each one by the binder's delegate type, and both do the
            // same thing.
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
            if(clickSelectDelegate != null)
            {
                clickSelectDelegate(this);
            }
        }

        private void _onClickSelectButton()
        {
            if (clickSelectDelegate != null)
            {
                clickSelectDelegate(this);
            }
        }

        public void SetSelected(bool _isSelect)
        {
            if(null == wnd)
            {
                return;
            }
            ALUGUICommon.setGameObjEnable(wnd.goSelected , _isSelect);
            ALUGUICommon.setGameObjEnable(wnd.goUpArrow , _isSelect);
            ALUGUICommon.setGameObjEnable(wnd.goDownArrow , _isSelect);
            // isUpArrow is set to true and then flipped, so a newly selected tab always shows the
            // down arrow.
            if (_isSelect)
            {
                isUpArrow = true;
                SetUpDownArrow();
            }
        }

        public void SetUpDownArrow()
        {
            // Each call flips the direction and shows only the matching arrow. Deselecting leaves
            // isUpArrow unchanged.
            isUpArrow = !isUpArrow;
            ALUGUICommon.setGameObjEnable (wnd.goUpArrow, isUpArrow);
            ALUGUICommon.setGameObjEnable (wnd.goDownArrow, !isUpArrow);
        }
    }
}
