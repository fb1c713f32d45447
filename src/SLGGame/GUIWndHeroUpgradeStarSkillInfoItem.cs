/*
 * A sub-window shows a skill's name, its description and an optional icon. One RefreshSkillInfo
 * form looks up the localized text for the Name and Desc keys of a SkillLevel row. The other form
 * writes the given strings as they are. The icon wrapper exists only when the prefab has imgIcon,
 * so RefreshIcon does nothing without it.
 */
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using static SLGGame.HeroModule;
    using RefData;

    public partial class GUIWndHeroUpgradeStarSkillInfoItem : _ATALBasicUISubWnd<GUIMonoHeroUpgradeStarSkillInfoItem>
    {
        public GUIWndHeroUpgradeStarSkillInfoItem(GUIMonoHeroUpgradeStarSkillInfoItem _wnd)
            : base(_wnd)
        {

        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Reset releases only the loaded texture and keeps the wrapper, so the item can be filled
        /// again.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
            }
        }

        /// <summary>
        /// Discard destroys the wrapper and always clears the field, even when it was already null.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }
            _m_wIcon = null;
        }

        protected override void _onWndInitDone()
        {
            // Without a bound view there is nothing to wrap, and _m_wIcon stays null.
            if (wnd == null)
            {
                return;
            }

            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
        }

        public void RefreshSkillInfo(SkillLevel _skill)
        {
            ALUGUICommon.setLabelTxt(wnd.txtSkillName, SLGLanguageSqlite.instance.GetLanguage(_skill.Name));
            ALUGUICommon.setLabelTxt(wnd.txtContent, SLGLanguageSqlite.instance.GetLanguage(_skill.Desc));
        }

        public void RefreshSkillInfo(string _name, string _des)
        {
            ALUGUICommon.setLabelTxt(wnd.txtSkillName, _name);
            ALUGUICommon.setLabelTxt(wnd.txtContent, _des);
        }

        public void RefreshIcon(int _mainId, int _subId)
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.setTexture(_mainId, _subId);
            }
        }
    }
}
