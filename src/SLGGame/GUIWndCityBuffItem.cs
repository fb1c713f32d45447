/*
 * Shows one city buff row: an icon, a name and a signed value. Clicking the row opens the guild
 * city buff info window for the stored buff. The icon wrapper is created at init only if the icon
 * image exists. Reset releases the icon's texture, and discard releases the wrapper itself.
 */
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using XLua;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndCityBuffItem : _ATALBasicUISubWnd<GUIMonoCityBuffItem>
    {
        public GUIWndCityBuffItem(GUIMonoCityBuffItem _wnd):base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgSkillIcon)
            {
                // The wrapper is made only when the icon image exists, so every later use of the
                // icon checks it for null.
                _m_wIcon = new WCGGuiWndSprite(wnd.imgSkillIcon);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClickBuff,OnClickBuff);
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }

            _m_wIcon = null;
        }

        private void OnClickBuff(GameObject _go)
        {
            // Uses info from the last SetData call, so the row must be filled before it can be
            // clicked.
            SLGBasicUIWnd<GUIWndGuildCityBuffInfo,GUIMonoGuildCityBuffInfo>.instance.OpenWnd(info.cityBuffRef);
        }

        public void SetData(CityBuffInfo _info)
        {
            if (_info == null)
            {
                return;
            }

            // Stored for OnClickBuff.
            info = _info;

            if (_m_wIcon != null)
            {
                // Loads the buff's first icon entry by its main and sub id.
                _m_wIcon.setTexture(_info.cityBuffRef.ScienceIcon(0).Value.MainId, _info.cityBuffRef.ScienceIcon(0).Value.SubId);
            }

            ALUGUICommon.setLabelTxt(wnd.txtSkillName, SLGLanguageSqlite.instance.GetLanguage(_info.cityBuffRef.ScienceName));

            // A positive value counts as an active buff: it is shown with a leading "+", and the
            // icon is in colour. A zero or negative value grays the icon and hides goText. Percent
            // values use the standard "P" format, which multiplies by 100 and adds a percent sign,
            // so 0.15 shows as about "+15.00 %", depending on culture.
            if (_info.typeValue.value > 0)
            {
                string value = StringUtil.StringBuild("+", _info.typeValue.type == RefData.EnumBuffValueType.Percent ? _info.typeValue.value.ToString("P") : _info.typeValue.value.ToString());
                ALUGUICommon.setLabelTxt(wnd.txtSkillValue, value);
                SLGGameCommonInfo.disgrayImage(wnd.imgSkillIcon);
            }
            else
            {
                SLGGameCommonInfo.grayImage(wnd.imgSkillIcon);
            }

            ALUGUICommon.setGameObjEnable(wnd.goText, (_info.typeValue.value > 0));
        }
    }
}
