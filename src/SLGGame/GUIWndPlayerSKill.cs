/*
 * Hosts two sub-window panels, one for economics skills and one for strategy skills, switched by
 * two toggles. The tag field holds which panel is active: 1 or 2. OpenWnd sets tag, then shows the
 * window. _onShowWnd switches on the matching toggle, whose listener sets tag and calls RefreshUi.
 * RefreshUi shows one panel and hides the other, and any other tag falls back to the economics
 * panel with tag reset to 1. Both panels are created in _onWndInitDone.
 */
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
	public partial class GUIWndPlayerSKill : SLGBasicUIWnd<GUIWndPlayerSKill,GUIMonoPlayerSKill>
	{
		public GUIWndPlayerSKill():base(GarvaFen.EALUIWndLayer.NORMAL)
		{
			
		}
        
		protected override string _monoAssetPath
		{
			get { return GUIMonoPlayerSKill.assetPath; }
		}
		
		protected override string _monoObjName
		{
			get { return GUIMonoPlayerSKill.objName; }
		}
		
		protected override GarvaFen.ALResourceCore _resourceCore
		{
			get { return SLGGameResModule.instance; }
		}
        
		protected override void _onWndInitDone()
		{
            // Returning here leaves both sub-window fields unassigned.
            if (null == wnd)
            {
                return;
            }
            economicsSKillWnd = new GUIWndPlayerEconomicsSKill(wnd.economicsSKill);
            strategySKillWnd =  new GUIWndPlayerStrategySKill(wnd.strategySKill);
            // The listeners act only when a toggle turns on, so only the toggle being selected
            // changes tag.
            wnd.economicsSKillTog.onValueChanged.AddListener(OnEconomicsSKillTogValueChange);
            wnd.strategySKillTog.onValueChanged.AddListener(OnStrategySKillTogValueChange);
            ALUGUICommon.combineBtnClick(wnd.closeBtn , OnClickCloseBtn);
		}
        
		protected override void _onShowWnd ()
		{
            switch(tag)
            {
                    case 1:
                        // Setting isOn to true raises onValueChanged, which sets tag and
                        // refreshes. If the toggle is already on, assigning true raises no event,
                        // so RefreshUi is called directly.
                        if (!wnd.economicsSKillTog.isOn)
                        {
                            wnd.economicsSKillTog.isOn = true;
                        }
                        else
                        {
                            RefreshUi();
                        }
                        break;
                    case 2:
                        if (!wnd.strategySKillTog.isOn)
                        {
                            wnd.strategySKillTog.isOn = true;
                        }
                        else
                        {
                            RefreshUi();
                        }
                        break;
                    default:
                        if (!wnd.economicsSKillTog.isOn)
                        {
                            wnd.economicsSKillTog.isOn = true;
                        }
                        else
                        {
                            RefreshUi();
                        }
                        // For any tag other than 1 or 2, the economics panel is shown and tag
                        // becomes 1. For example, OpenWnd(0) or OpenWnd(5) both end with tag 1.
                        tag = 1;
                    break;
            }
		}
		
		protected override void _onHideWnd ()
		{
            // Both panels are hidden whichever one was active.
            economicsSKillWnd.hideWnd();
            strategySKillWnd.hideWnd();
		}
		
		protected override void _onReset ()
		{

		}
		
		protected override void _onDiscard ()
		{
            if(economicsSKillWnd != null)
            {
                economicsSKillWnd.discard();
                economicsSKillWnd = null;
            }
            if(strategySKillWnd != null)
            {
                strategySKillWnd.discard();
                strategySKillWnd = null;
            }
		}
        /// <summary>
        /// 刷新界面
        /// </summary>
        private void RefreshUi()
        {
            switch(tag)
            {
                    case 1:
                            economicsSKillWnd.showWnd();
                            strategySKillWnd.hideWnd();
                            break;
                    case 2:
                            economicsSKillWnd.hideWnd();
                            strategySKillWnd.showWnd();
                            break;
                    default:
                            economicsSKillWnd.showWnd();
                            strategySKillWnd.hideWnd();
                            tag = 1;
                        break;
            }
        }
        /// <summary>
        /// 打开界面
        /// </summary>
        public void OpenWnd(int _tag)
        {
            // The tag must be set before base.showWnd, because _onShowWnd reads it to pick the
            // panel. For example, OpenWnd(2) shows the strategy panel.
            tag = _tag;
            base.showWnd();
        }
        private void OnEconomicsSKillTogValueChange(bool _isOn)
        {
            if(_isOn)
            {
                tag = 1;
                RefreshUi();
            }
        }

        private void OnStrategySKillTogValueChange(bool _isOn)
        {
            if(_isOn)
            {
                tag = 2;
                RefreshUi();
            }
        }

        private void OnClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }
	}
}
