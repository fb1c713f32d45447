/*
 * Fills the science description sub-window for one research item from a ScienceDescModel. InitWin
 * looks up the item's table rows, picks one of three layouts (level 0, partly upgraded, or at the
 * level cap), and writes the heading, score and effect labels. GetValue supplies the effect number
 * for a given table id and reports whether it is a flat value or a percentage. Every label write
 * goes through ALUGUICommon on widgets held by wnd, so the window must be bound before InitWin is
 * called.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndScienceResearchDesc : _ATALBasicUISubWnd<GUIMonoScienceResearchDesc>
    {
        public GUIWndScienceResearchDesc(GUIMonoScienceResearchDesc _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// When _isLord is true the method changes nothing. A level above ScienceLvLimt matches no
        /// branch, so only the cleared nextValueTxt and the lookups below take effect.
        /// </summary>
        public void InitWin(ScienceDescModel currentModel,bool _isLord = false)
        {
            if (null == wnd) return;

            if (!_isLord)
            {
                // Set by each GetValue call. It decides whether the effect is printed as a plain
                // number or with two decimals and a percent sign.
                bool isValue = false;
                //下一级置空
                ALUGUICommon.setLabelTxt(wnd.nextValueTxt, string.Empty);
                //初始化数据
                var data = ScienceDocTable.ScienceDocsByKey(currentModel.Id);
                // The row's ScienceId leads to the science type row, whose LevelUpDes flag chooses
                // between a level-templated description and a value-based one.
                var scienceSubData = ScienceTypeDocTable.ScienceTypeDocsByKey(data.ScienceId);
                ALUGUICommon.setGameObjEnable(wnd.nextDescGo);
                if (currentModel.ScienceLv < currentModel.ScienceLvLimt) //没有满级
                {
                    // The row at Id + 1 is read as the next level's data for the score and effect
                    // previews below.
                    var nextData = ScienceDocTable.ScienceDocsByKey(currentModel.Id + 1);

                    if (currentModel.ScienceLv == 0) //0级
                    {
                        ALUGUICommon.setLabelTxt(wnd.contentTxt, SLGLanguageSqlite.instance.getLanguage("LowerEffect"));
                        // At level 0 there is no current effect, so only the level-1 value from
                        // row Id + 1 is shown.
                        float value = GetValue(currentModel.SciencePlusType, currentModel.Id + 1, out isValue);
                        float level = 1;

                        // The score shown is the next level's Score with no increment, because
                        // nothing has been earned yet.
                        ALUGUICommon.setGameObjEnable(wnd.strengthUpTxt, false);
                        ALUGUICommon.setLabelTxt(wnd.strengthTxt, nextData.Score.ToString());


                        if (scienceSubData.LevelUpDes)
                        {
                            var description = SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt);
                            // Only descriptions containing a placeholder go through string.Format.
                            // Plain text is shown as is, which keeps string.Format off strings
                            // that have no argument slot.
                            if (description.Contains("{"))
                            {
                                ALUGUICommon.setLabelTxt(wnd.nextDescTxt, string.Format(description, "<color=#3D301FFF>" + level+"</color>"));
                            }
                            else
                            {
                                ALUGUICommon.setLabelTxt(wnd.nextDescTxt, description);
                            }
                        }
                        else if (isValue)
                        {
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt) + "<color=#3D301FFF>" +
                                value.ToString() + "</color>");
                        }
                        else
                        {
                            // Percentage values arrive from GetValue already divided by 100, so a
                            // stored 1500 shows as "15.00%".
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt) + "<color=#3D301FFF>" +
                                value.ToString("f2") + "%"+ "</color>");
                        }

                    }
                    else //其他等级
                    {
                        ALUGUICommon.setLabelTxt(wnd.contentTxt, SLGLanguageSqlite.instance.getLanguage("CurrentEffect"));
                        // Both GetValue calls write isValue, so the flag checked below comes from
                        // the Id + 1 lookup.
                        float currentValue = GetValue(currentModel.SciencePlusType, currentModel.Id, out isValue);
                        float nextValue = GetValue(currentModel.SciencePlusType, currentModel.Id + 1, out isValue);
                        float level =  currentModel.ScienceLv;

                        ALUGUICommon.setGameObjEnable(wnd.strengthUpTxt, true);
                        ALUGUICommon.setLabelTxt(wnd.strengthTxt, data.Score.ToString());
                        // The increment is the next row's Score minus the current one: Score 100
                        // and next Score 130 give "+30" through the LordFraction text.
                        ALUGUICommon.setLabelTxt(wnd.strengthUpTxt, SLGLanguageSqlite.instance.getLanguage("LordFraction", "+" + (nextData.Score - data.Score).ToString()));

                        if (scienceSubData.LevelUpDes)
                        {
                            var description = SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt);
                            if (description.Contains("{"))
                            {
                                ALUGUICommon.setLabelTxt(wnd.nextDescTxt, string.Format(description, "<color=#3D301FFF>" + level + "</color>"));
                            }
                            else
                            {
                                ALUGUICommon.setLabelTxt(wnd.nextDescTxt, description);
                            }
                        }
                        else if (isValue)
                        {
                            // Shows the current value in the dark colour, followed by the gain to
                            // the next level in green, for example 20 then "+5" when the next
                            // value is 25.
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt) +
                                   "<color=#3D301FFF>" + currentValue.ToString() + "</color><color=#109D06FF>" +
                                   SLGLanguageSqlite.instance.getLanguage("LordFraction", "+" + (nextValue - currentValue).ToString()) + "</color>");
                        }
                        else
                        {
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt) +
                                StringUtil.StringBuild("<color=#3D301FFF>", currentValue.ToString("f2"), "%", "</color><color=#109D06FF>",  SLGLanguageSqlite.instance.getLanguage("LordFraction", "+" + (nextValue - currentValue).ToString("f2") + "%"), "</color>"));

                        }
                    }
                }
                else if (currentModel.ScienceLv == currentModel.ScienceLvLimt) //满级
                {
                    // At the cap there is no next row, so only the current effect and level are
                    // shown and the increment label is hidden.
                    float level = currentModel.ScienceLv;
                    ALUGUICommon.setLabelTxt(wnd.contentTxt, SLGLanguageSqlite.instance.getLanguage("Full_scale_effect"));
                    ALUGUICommon.setGameObjEnable(wnd.strengthUpTxt, false);

                    if (scienceSubData.LevelUpDes)
                    {
                        var description = SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt);
                        if (description.Contains("{"))
                        {
                            // Unlike the other two branches, the level goes into the template here
                            // without a colour tag.
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, string.Format(description, level));
                        }
                        else
                        {
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, description);
                        }
                    }
                    else
                    {
                        // Reads the current row's value, because no higher level exists to
                        // preview.
                        var value = GetValue(currentModel.SciencePlusType, currentModel.Id, out isValue);
                        if (isValue)
                        {
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt) + value.ToString());
                        }
                        else
                        {
                            ALUGUICommon.setLabelTxt(wnd.nextDescTxt, SLGLanguageSqlite.instance.getLanguage(currentModel.DescTxt) +
                                StringUtil.StringBuild(value.ToString("f2"),"%"));

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Looks up id in the table chosen by type and returns its effect. Flat values
        /// (EnumBuffValueType.Value) come back unchanged with isValue true. Any other value type is
        /// divided by 100 and comes back with isValue false. An unhandled type returns 0 with
        /// isValue false.
        /// </summary>
        private float GetValue(EnumSciencePlusType type, int id,out bool isValue)
        {
            var value = 0f;
            switch (type)
            {
                case EnumSciencePlusType.PassiveSkill:
                    var passiveSkillDoc = PassiveSkillDocTable.PassiveSkillDocsByKey(id);
                    // For example, a stored Value of 250 of a non-flat type returns 2.5.
                    value = passiveSkillDoc.BuffValueType != EnumBuffValueType.Value ? passiveSkillDoc.Value / 100f : passiveSkillDoc.Value;
                    isValue= passiveSkillDoc.BuffValueType == EnumBuffValueType.Value  ? true:false;
                    return value;
                case EnumSciencePlusType.BuildingBuff:
                    var buildingBuffDoc = BuildingBuffDocTable.BuildingBuffDocsByKey(id);
                    value = buildingBuffDoc.BuffValueType != EnumBuffValueType.Value ? buildingBuffDoc.BuffValue / 100f : buildingBuffDoc.BuffValue;
                    isValue = buildingBuffDoc.BuffValueType == EnumBuffValueType.Value ? true : false;
                    return value;
                case EnumSciencePlusType.PlayerBuff:
                    var playerBuffDoc = PlayerBuffDocTable.PlayerBuffDocsByKey(id);
                    value = playerBuffDoc.BuffValueType != EnumBuffValueType.Value ? playerBuffDoc.BuffValue / 100f : playerBuffDoc.BuffValue;
                    isValue = playerBuffDoc.BuffValueType == EnumBuffValueType.Value ? true : false;
                    return value;
                default:
                    isValue = false;
                    break;
            }
            return value;
        }
    }
}
