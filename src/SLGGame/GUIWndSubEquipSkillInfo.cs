/*
 * A sub-window shows an equipment skill's description, its name with level and a row of stars. Its
 * lifecycle hooks are empty, so SetData does all the work from a SkillLevel row and a star count.
 */
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using DG.Tweening;

    public class GUIWndSubEquipSkillInfo : _ATALBasicUISubWnd<GUIMonoSubEquipSkillInfo>
    {
        public GUIWndSubEquipSkillInfo(GUIMonoSubEquipSkillInfo _wnd)
            : base(_wnd)
        {

        }

        protected override void _onWndInitDone()
        {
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

        public void SetData(int _starLevel, int _skillId)
        {
            SLGGame.RefData.SkillLevel skillLevel = SLGGame.RefData.SkillLevelTable.SkillLevelsByKey(_skillId);
            // Each DescArgs value is turned into a string and fills the {0}, {1}… placeholders in
            // Desc. Desc is used as stored and is not looked up in the language table, unlike the
            // name.
            string[] args = new string[skillLevel.DescArgsLength];
            for (int i = 0; i < skillLevel.DescArgsLength; i++)
            {
                args[i] = skillLevel.DescArgs(i).ToString();
            }
            ALUGUICommon.setLabelTxt(wnd.txtSkillDesc, string.Format(skillLevel.Desc, args));
            ALUGUICommon.setLabelTxt(wnd.txtSkillName, StringUtil.StringBuild(
                    SLGLanguageSqlite.instance.GetLanguage(skillLevel.Name),
                    SLGLanguageSqlite.instance.GetLanguage("Level1"),
                    skillLevel.Level));

            for (int i = 0; i < wnd.goStars.Count; i++)
            {
                // Only the first _starLevel star objects stay on; with 3 of 5, stars 0–2 show. A
                // value of 0 or below shows none.
                ALUGUICommon.setGameObjEnable(wnd.goStars[i], i < _starLevel);
            }
        }
    }
}
