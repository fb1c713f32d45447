/*
 * A concrete tutorial window that passes its asset, detail and click-event arguments to the base.
 * It clears its data with _resetData after the base hide logic, always allows a new step to start,
 * and does nothing after entering one.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class WCGGGUIWndTutorial : _ATWCGGGUIWndTutoriallBase<WCGGGUIMonoTutorialWnd>
    {
        public WCGGGUIWndTutorial(string _assetPath, string _assetName, string _detailPath, string _clickEvent) : base(_assetPath, _assetName, _detailPath, _clickEvent)
        {
        }

        //Hotfix( 
        protected override void _onHideWnd()
        {
            base._onHideWnd();
            _resetData();
        }

        protected override bool beforeEnterNewStep()
        {
            return true;
        }

        protected override void afterEnterNewStep()
        {
        }
        //Hotfix) 
    }
}
