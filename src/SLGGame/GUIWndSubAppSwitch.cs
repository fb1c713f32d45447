/*
 * Drives one entry of the platform list. OpenWnd stores the platform type and shows the entry;
 * each show sets the icon from the platform reference table and the label from SettingMgr's title
 * for that type. Clicking the entry opens GuiWndAppChange for the same type. Reset releases only
 * the icon texture, while discard also releases the sprite wrapper.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Networking;
using GarvaFen;


namespace SLGGame
{
    public partial class GUIWndSubAppSwitch : _ATALBasicUISubWnd<GUIMonoSubAppSwitch>
    {
        public GUIWndSubAppSwitch(GUIMonoSubAppSwitch _wnd)
            : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(this.wnd.btnApp, this.OnClickApp);
            if (null != this.wnd.imgApp)
            {
                this.appIcon = new WCGGuiWndSprite(this.wnd.imgApp);
            }
        }

        protected override void _onShowWnd()
        {
            if (this.appIcon != null)
            {
                // The lookup uses the integer value of platType, so OpenWnd must set it before the
                // entry is shown.
                WCGAppLoginPlatformRefObj appRef = WCGSingleton<CYNOTORefCoreMgr>.instance.appLoginPlatformMap.getRef((int)platType);
                this.appIcon.setTexture(appRef.icon);
            }

            if (null != this.wnd.txtApp)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtApp, Singleton<SettingMgr>.instance.GetPlatTitle(platType));
            }
        }

        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
            if (this.appIcon != null)
            {
                this.appIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (this.appIcon != null)
            {
                this.appIcon.discard();
                this.appIcon = null;
            }
        }

        private void OnClickApp(GameObject _go)
        {
            // Opens the change window for the platform type this entry was last opened with.
            SLGBasicUIWnd<GuiWndAppChange, GuiMonoAppChange>.instance.OpenWnd(platType);
        }

        public void OpenWnd(EWCGAppLoginPlatformType _type)
        {
            // The type is stored before showWnd so that _onShowWnd reads the new type.
            this.platType = _type;
            this.showWnd();
        }
    }
}
