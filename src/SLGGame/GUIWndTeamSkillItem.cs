/*
 * Shows one team skill slot: an icon and a label made of the level and the name, both taken from
 * AstrologyTypeDocTable. A skill type of 0 hides the icon. The sprite wrapper is made at init;
 * reset releases its texture and discard frees the wrapper.
 */
using GarvaFen;
using UnityEngine;

using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 队伍技能类型
    /// </summary>
    public partial class GUIWndTeamSkillItem:_ATALBasicUISubWnd<GUIMonoTeamSkillItem>
    {
        public GUIWndTeamSkillItem(GUIMonoTeamSkillItem _wnd)
            : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            _m_SkillIcon=new WCGGuiWndSprite(wnd.imgSkillIcon);
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onDiscard()
        {
            if (_m_SkillIcon != null)
            {
                _m_SkillIcon.discard();
            }
            // Set to null even when it was already null, so a second discard does nothing.
            _m_SkillIcon = null;
        }

        protected override void _onReset()
        {
            if (_m_SkillIcon != null)
            {
                _m_SkillIcon.discardTexture();
            }
        }
        /// <summary>
        /// 初始化队伍技能
        /// </summary>
        /// <param name="_skillType">技能ID</param>
        /// <param name="_skillLvl">技能等级</param>
        public void InitSkill(int _skillType,int _skillLvl)
        {
            // With type 0, only the icon is hidden; the label is not touched.
            ALUGUICommon.setGameObjEnable(wnd.imgSkillIcon,_skillType != 0);
            if (_skillType != 0)
            {
                AstrologyTypeDoc temp = AstrologyTypeDocTable.AstrologyTypeDocsByKey(_skillType);
                // The texture comes from the first icon entry (index 0), using its MainId and
                // SubId.
                _m_SkillIcon.setTexture(temp.AstrologyIcon(0).Value.MainId,temp.AstrologyIcon(0).Value.SubId);
                // The label joins the localized "Level1" text, the level, and the localized skill
                // name, in that order.
                ALUGUICommon.setLabelTxt(wnd.txtSkillName,StringUtil.StringBuild
                    (SLGLanguageSqlite.instance.GetLanguage("Level1"),_skillLvl,SLGLanguageSqlite.instance.GetLanguage(temp.AstrologyName)));
            }
        }
    }
}
