/*
 * Top-layer busy indicator with an optional message, loaded through WCGPlatResCore. Showing it
 * opens the blank mask and hiding it closes the mask again, so every show needs a matching hide or
 * the mask stays up.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 设计导数：【苍穹计划_UI_005_功能转圈转圈】
    /// </summary>
    public class PGUIWndCircle : SLGBasicUIWnd<PGUIWndCircle, PGUIMonoCircle>
    {
        public PGUIWndCircle() : base(EALUIWndLayer.TOP)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return PGUIMonoCircle.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return PGUIMonoCircle.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return WCGPlatResCore.instance;
            }
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
            if(_m_monoWnd != null)
            {
                // The message is cleared on hide, so the next show does not display stale text.
                _m_monoWnd.msg.text = string.Empty;
            }

            GUIWndBlankMask.instance.CloseWindow();
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
            GUIWndBlankMask.instance.OpenWindow();
        }

        protected override void _onWndInitDone()
        {
        }

        public void SetCircleTip(string _msg)
        {
            // A null or empty message leaves the current text as it is.
            if(string.IsNullOrEmpty(_msg))
            {
                return;
            }

            if(_m_monoWnd != null)
            {
                // A message beginning with '#' is treated as a language key and looked up. Any
                // other message is shown as written. When the view has not loaded yet, the message
                // is dropped.
                if(_msg[0] == '#')
                {
                    string localizedMsg = SLGLanguageSqlite.instance.getLanguage(_msg);
                    _m_monoWnd.msg.text = localizedMsg;
                }
                else
                {
                    _m_monoWnd.msg.text = _msg;
                }
            }

        }
    }
}
