/*
 * Opens, for one platform type, one of two panels built on GuiWndSubAppPlat. mainSubAppPlat is
 * used when the type equals SettingMgr's mainPlatType, and subAppPlat for any other type; the
 * unused panel is hidden. OpenWnd sets the type and then either shows the window or refreshes it
 * in place. Hide, reset and discard are passed on to both panels, and each panel exists only if
 * the prefab provides its object.
 */
using GarvaFen;
using UnityEngine;
namespace SLGGame
{
    public partial class GuiWndAppChange : SLGBasicUIWnd<GuiWndAppChange, GuiMonoAppChange>
    {
        public GuiWndAppChange()
            : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GuiMonoAppChange.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GuiMonoAppChange.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == this.wnd)
            {
                return;
            }
            if(null != this.wnd.mainSubAppPlat)
            {
                this.mainSubAppPlat = new GuiWndSubAppPlat(this.wnd.mainSubAppPlat);
            }

            if (null != this.wnd.subAppPlat)
            {
                this.subAppPlat = new GuiWndSubAppPlat(this.wnd.subAppPlat);
            }
        }

        protected override void _onShowWnd()
        {
            // The check runs on every show. Example: if mainPlatType is GOOGLE and the window is
            // opened with VK, isMain is false, so subAppPlat is opened and mainSubAppPlat is
            // hidden.
            bool isMain = platType == Singleton<SettingMgr>.instance.mainPlatType;

            if(this.mainSubAppPlat!=null)
            {
                if (isMain)
                {
                    this.mainSubAppPlat.OpenWnd(platType);
                }
                else
                {
                    this.mainSubAppPlat.hideWnd();
                }
            }
            if (this.subAppPlat != null)
            {
                if (!isMain)
                {
                    this.subAppPlat.OpenWnd(platType);
                }
                else
                {
                    this.subAppPlat.hideWnd();
                }
            }
        }
        protected override void _onHideWnd()
        {
            if (this.mainSubAppPlat != null)
            {
                this.mainSubAppPlat.hideWnd();
            }
            if (this.subAppPlat != null)
            {
                this.subAppPlat.hideWnd();
            }
        }

        protected override void _onReset()
        {

            if (this.mainSubAppPlat != null)
            {
                this.mainSubAppPlat.resetWnd();
            }
            if (this.subAppPlat != null)
            {
                this.subAppPlat.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (this.mainSubAppPlat != null)
            {
                this.mainSubAppPlat.discard();
                this.mainSubAppPlat = null;
            }
            if (this.subAppPlat != null)
            {
                this.subAppPlat.discard();
            }
        }

        public void OpenWnd(EWCGAppLoginPlatformType _type)
        {
            this.platType = _type;
            // If already visible, re-running _onShowWnd switches which panel shows without hiding
            // the window.
            if (this.isShow)
            {
                this._onShowWnd();
            }
            else
            {
                this.showWnd();
            }
        }
    }
}
