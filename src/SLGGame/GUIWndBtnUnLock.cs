/*
 * Shows the icon and localized name of a game function taken from the function-open table, on the
 * notice layer, filled in by RefreshFunc.
 */
using GarvaFen; 
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBtnUnLock : SLGBasicUIWnd<GUIWndBtnUnLock, GUIMonoBtnUnLock>
    {
        public GUIWndBtnUnLock() : base(GarvaFen.EALUIWndLayer.NOTICE)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoBtnUnLock.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBtnUnLock.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            // The icon wrapper is optional: without imgIcon, RefreshFunc still sets the name but
            // draws no icon.
            if (null != wnd.imgIcon)
            {
                _m_vIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Reset drops only the texture so the same wrapper serves the next RefreshFunc;
            // discard releases the wrapper itself.
            if (_m_vIcon != null)
            {
                _m_vIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_vIcon != null)
            {
                _m_vIcon.discard();
                _m_vIcon = null;
            }
        }
        
        public void RefreshFunc(EnumFunctionType _type)
        {
            // The enum value cast to sbyte is the table key. The first Icon entry gives the sprite
            // ids, and Desc is the language key for the name label.
            FunctionOpenDoc _doc = FunctionOpenDocTable.FunctionOpenDocsByKey((sbyte) _type);
            if (_m_vIcon != null)
            {
                _m_vIcon.setTexture(_doc.Icon(0).Value.MainId, _doc.Icon(0).Value.SubId);
                _m_vIcon.showWnd();
            }
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.GetLanguage(_doc.Desc));
        }
    }
}
