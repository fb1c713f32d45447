/*
 * Shows one hero skill's name and icon from SkillLevelTable and opens a tooltip for it on demand.
 * SetHeroSkill stores the looked-up row in _m_vSkillLevel, which OnClickBtnDetail later hands to
 * ItemToolTips, so the detail button relies on SetHeroSkill having found a row first.
 */
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubHeroSkill : _ATALBasicUISubWnd<GUIMonoSubHeroSkill>
    {
        public GUIWndSubHeroSkill(GUIMonoSubHeroSkill _wnd) : base(_wnd)
        {
        }


        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnDetail, OnClickBtnDetail);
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


        private void OnClickBtnDetail(GameObject _obj)
        {
            ALUGUICommon.setGameObjEnable(_obj);
            // The tooltip is placed on the top side of btnDetail and filled from the row saved by
            // SetHeroSkill.
            Singleton<ItemToolTips>.instance.ShowItemTips(wnd.btnDetail,UGUISide.Top,_m_vSkillLevel);
        }


        public void SetHeroSkill(long _skillIdId)
        {
           
            // The long id is narrowed to int for the table; an id with no row hides this whole
            // window and leaves _m_vSkillLevel and the labels unchanged.
            if (SkillLevelTable.ContainsKey((int) _skillIdId))
            {
                var levelData = SkillLevelTable.SkillLevelsByKey((int) _skillIdId);
                _m_vSkillLevel = levelData;
                ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.getLanguage(levelData.Name));
                if (_m_wIcon != null)
                {
                    _m_wIcon.setTexture(levelData.Icon(0).Value.MainId, levelData.Icon(0).Value.SubId);
                } 
            }
            else
            {
                hideWnd();
            }
         
        }
    }
}
