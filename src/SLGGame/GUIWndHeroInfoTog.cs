/*
 * Wraps one hero info tab toggle, exposing its tab type and reporting to clickSelectDelegate only
 * when the toggle turns on.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndHeroInfoTog : _ATALBasicUISubWnd<GUIMonoHeroInfoTog>
    {
        public GUIWndHeroInfoTog(GUIMonoHeroInfoTog _wnd) : base(_wnd)
        { }

        public HeroInfoTogType tabType { get { return wnd.heroInfoType; } }

        #region override basic wnd function

        protected override void _onWndInitDone()
        {
            // Tab changes reach the owner through this toggle listener.
            wnd.togType.onValueChanged.AddListener(OnValueChange);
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
        #endregion

        #region ResponsFunction
        private void _onClickSelectButton(GameObject _go)
        {
            if (null != clickSelectDelegate)
            {
                clickSelectDelegate(this);
            }
        }

        private void OnValueChange(bool _value)
        {
            // Turning the toggle off is ignored, so only the tab being selected reports. Setting
            // isOn in SetSelected also lands here when the value changes, so SetSelected(true) on
            // an unselected tab calls the delegate.
            if (_value && null != clickSelectDelegate)
            {
                clickSelectDelegate(this);
            }
        }
        #endregion

        #region Methods
        public void SetSelected(bool _isSelect)
        {
            // Before wnd exists, SetSelected does nothing.
            if (null == wnd)
            {
                return;
            }            
            if (null != wnd.togType)
            {
                wnd.togType.isOn = _isSelect;
            }
        }

       public void SetTogRed(bool _isShow)
        {
            if (null == wnd)
            {
                return;
            }
            // Shows or hides the red marker.
            ALUGUICommon.setGameObjEnable(wnd.goRedIcon, _isShow);
        }
     #endregion
    }
}
