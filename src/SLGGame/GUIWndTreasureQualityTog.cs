/*
 * Wraps one quality toggle. tabType reads the quality from the mono, a click on the toggle passes
 * this wrapper to clickSelectDelegate, and SetSelected lets code set the toggle's isOn.
 */
namespace SLGGame
{
    public partial class GUIWndTreasureQualityTog : GarvaFen._ATALBasicUISubWnd<GUIMonoTreasureQualityTog>
    {
        public GUIWndTreasureQualityTog(GUIMonoTreasureQualityTog _wnd) : base(_wnd) { }

        public SLGGame.RefData.EnumQuality tabType
        {
            get { return wnd.quality; }
        }

        #region override
        protected override void _onWndInitDone()
        {
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.togType.gameObject, _onClickSelectButton);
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

        #region private api
        private void _onClickSelectButton(UnityEngine.GameObject _go)
        {
            // With no handler attached, a click does nothing.
            if (clickSelectDelegate != null)
            {
                clickSelectDelegate(this);
            }
        }

        public void SetSelected(bool _isSelect)
        {
            // Skipped when the mono or its toggle is missing.
            if (null == wnd)
            {
                return;
            }
            if (wnd.togType != null)
            {
                wnd.togType.isOn = _isSelect;
            }
        }
        #endregion
    }
}
