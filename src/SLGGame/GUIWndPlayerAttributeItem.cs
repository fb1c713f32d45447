/*
 * Draws one row of the attribute-bonus grid from a SkillSummaryDoc, either as a section title or
 * as an attribute line. An attribute line shows a localized name, the current value looked up
 * through MainCityModel, and, if HeroModule reports one for the team, an added value. SetBgColor
 * alternates the row background by line parity, and the lifecycle hooks do nothing.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public class GUIWndPlayerAttributeItem : _ATALUGUIBasicGridItemWnd<GUIMonoPlayerAttributeItem>
    {
            public GUIWndPlayerAttributeItem(GUIMonoPlayerAttributeItem _wnd)
            :base(_wnd)
        {
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
        }

        public void SetItemInfo(SkillSummaryDoc refdata, bool isTitle, int _teamId, bool _isIterIor)
        {
            if (isTitle)
            {
                // The passive skill type's enum name serves as the language key for the title.
                ALUGUICommon.setLabelTxt(wnd.titleTxt, SLGLanguageSqlite.instance.GetLanguage(refdata.PassiveSkillType.ToString()));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.contextTxt, SLGLanguageSqlite.instance.GetLanguage(refdata.Name));
                // Converts the doc's buff value type into the type MainCityModel expects, then
                // looks up the value for this buff type.
                var Type = Singleton<MainCityModel>.instance.GetBuffValueTypeByEnumBuffValueType(refdata.BuffValueType);
                var value = Singleton<MainCityModel>.instance.GetValueByPassiveEffectType(refdata.BuffType, Type);
                ALUGUICommon.setLabelTxt(wnd.valueTxt, GetValueString(refdata.BuffValueType, value));

                // Added values are keyed by the buff type cast to int; when there is no entry the
                // text is left unchanged but hidden below.
                var addDic = HeroModule.BizHero.GetPassiveEffectDic(_teamId);
                var key = (int)refdata.BuffType;
                if (addDic.ContainsKey(key))
                {
                    ALUGUICommon.setLabelTxt(wnd.txtAddValue, GetAddValueString(refdata.BuffValueType, addDic[key]));
                }
                ALUGUICommon.setGameObjEnable(wnd.txtAddValue, addDic.ContainsKey(key));
            }
            ALUGUICommon.setGameObjEnable(wnd.titleGo, isTitle);
            ALUGUICommon.setGameObjEnable(wnd.attributeGo, !isTitle);
            // The added-value header shows only when isIterIor is false.
            ALUGUICommon.setGameObjEnable(wnd.txtAddTitle, !_isIterIor);
        }

        public void SetBgColor(int _line)
        {
            ALUGUICommon.setGameObjEnable(wnd.goBg1, _line % 2 == 1);
            ALUGUICommon.setGameObjEnable(wnd.goBg2, _line % 2 == 0);
        }

        private string GetValueString(EnumBuffValueType type, float value)
        {
            string ret = string.Empty;
            if (type == EnumBuffValueType.Percent)
            {
                // A percent value is stored as a fraction: 0.125 becomes "12.50%".
                value = value * 100.0f; 
                ret = StringUtil.StringBuild(value.ToString("f2"), "%");
            }
            else
            {
                // Adding 0.5 before truncating rounds non-negative values, so 7.5 gives 8 and 7.4
                // gives 7.
                int temp = (int)(value + 0.5f);
                ret = temp.ToString();
            }
            return ret;
        }

        private string GetAddValueString(EnumBuffValueType type, float value)
        {
            string ret = string.Empty;
            if (type == EnumBuffValueType.Percent)
            {
                // Added percent values are divided, not multiplied, by 100: 1250 becomes "12.50%".
                value = value / 100.0f;
                ret = StringUtil.StringBuild(value.ToString("f2"), "%");
            }
            else
            {
                int temp = (int)(value + 0.5f);
                ret = temp.ToString();
            }
            return ret;
        }
    }
}
