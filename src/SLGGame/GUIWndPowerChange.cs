/*
 * A notice-layer popup that shows a change in power. OpenWnd stores a nonzero change and shows the
 * window, and each show then displays that stored value.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 战力变化窗口
    /// </summary>
    public partial class GUIWndPowerChange : SLGBasicUIWnd<GUIWndPowerChange, GUIMonoPowerChange>
    {
        public GUIWndPowerChange()
            : base(GarvaFen.EALUIWndLayer.NOTICE)
        { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoPowerChange.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoPowerChange.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            
        }

        protected override void _onShowWnd()
        {
            // The stored change is redrawn on every show, so it must be set before showWnd runs,
            // as OpenWnd does.
            SetData(_m_vChange);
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

        #region 刷新数据
        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="_value">数值</param>
        void SetData(long _value)
        {
            // Zero or positive shows the up group and negative shows the down group, so exactly
            // one is visible.
            ALUGUICommon.setGameObjEnable(wnd.goUp, _value >= 0);
            ALUGUICommon.setGameObjEnable(wnd.goDown, _value < 0);

            if(_value < 0 )
            {
                // The down label gets the magnitude, so a change of -150 shows 150.
                ALUGUICommon.setLabelTxt(wnd.txtPowerDown, -_value);
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.txtPowerUp, _value);
            }
        }
        #endregion

        #region 打开窗口
        /// <summary>
        /// 打开窗口
        /// </summary>
        /// <param name="_value">数值</param>
        public void OpenWnd(long _value)
        {
            // A zero change never opens the window.
            if(_value == 0)
            {
                return;
            }

            _m_vChange = _value;
            // hideWnd is passed to showWnd as a callback.
            showWnd(hideWnd);
        }
        #endregion
    }
}
