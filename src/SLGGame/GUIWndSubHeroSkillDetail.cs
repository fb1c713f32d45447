/// <summary>
/// 英雄技能详情界面
/// </summary>
using GarvaFen;
using SLGGame.RefData;
using static SLGGame.HeroModule;
using UnityEngine;
using System.Collections.Generic;

namespace SLGGame
{
    public class GUIWndSubHeroSkillDetail : _ATALBasicUISubWnd<GUIMonoSubHeroSkillDetail>
    {
        /// <summary>
        /// Wrapper for the skill item at the top. It stays null when the mono is missing.
        /// </summary>
        private GUIWndSubSkillItem _m_wSkilldetail;
        private List<GUIWndAttribute> _m_wSkillDescList ;
        public GUIWndSubHeroSkillDetail(GUIMonoSubHeroSkillDetail _wnd)
            : base(_wnd)
        {
        }
        protected override void _onWndInitDone()
        {
            // made here, as the base constructor calls this before the constructor's body
            _m_wSkillDescList = new List<GUIWndAttribute>();
            if (null != wnd.monoSkilldetail)
            { 
                _m_wSkilldetail = new GUIWndSubSkillItem(wnd.monoSkilldetail);
            }
            // Makes one description row per mono in the prefab list, so the number of rows is
            // fixed at init.
            for (int i = 0; i < wnd.monoSkillDescList.Count; i++)
            {
                GUIWndAttribute _tmpAttribute = new GUIWndAttribute(wnd.monoSkillDescList[i]);
                _m_wSkillDescList.Add(_tmpAttribute);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }
        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
            // When this window closes, it shows the hero preview object of the hero info window
            // again.
            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.WndHeroPreview.getGameObj(), true);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        public void OpenSubWnd(GUIWndSubSkillItem _item, DataHero _hero)
        {
            // isActive picks the active-skill branch or the stratocracy-skill branch. The chosen
            // key is also the starting value of unLockStr.
            string skillType = !_item.isActive ? "SkillCriStratocracy" : "SkillCri";
            ALUGUICommon.setLabelTxt(wnd.txtSkillType, SLGLanguageSqlite.instance.GetLanguage(skillType));
       
            string unLockStr = skillType;
            string levl = string.Empty;
            string desc = string.Empty;
            if (_item.isActive)
            {
                ALUGUICommon.setLabelTxt(wnd.txtSkillTips, SLGLanguageSqlite.instance.GetLanguage("ActiveSkillDescribe"));
                _m_wSkilldetail.SetActiveSkill(_hero.hero_id,  _hero.StarLevel,false);
                _m_wSkilldetail.SetTextColor(true);

                // Rows past ActiveSkillIdLength are hidden, so only the levels that exist are
                // shown.
                for (int i = 0; i < _m_wSkillDescList.Count; i++)
                {
                    if (i < _item.actorLv.ActiveSkillIdLength)
                    {
                        SkillLevel _tmpSkill = SkillLevelTable.SkillLevelsByKey(_item.actorLv.ActiveSkillId(i));
                        // Converts the skill's DescArgs to strings so they can fill the
                        // placeholders of the localized GrowthDesc format.
                        string[] _tmpDescArray = new string[_tmpSkill.DescArgsLength];
                        for (int j = 0; j < _tmpSkill.DescArgsLength; j++)
                        {
                            _tmpDescArray[j] = _tmpSkill.DescArgs(j).ToString();
                        }
                        levl = StringUtil.StringBuild("Lv.", _tmpSkill.Level);
                        // The level equal to StarLevel + 1 is orange and all others are gray. For
                        // example, StarLevel 2 highlights the Lv.3 row.
                        levl = StringUtil.StringBuild(_hero.StarLevel + 1 != _tmpSkill.Level ? DmConstant.DmColorStringGray : DmConstant.DmColorStringOrange, levl, DmConstant.DmColorEnd);
                        desc = string.Format(SLGLanguageSqlite.instance.GetLanguage(_tmpSkill.GrowthDesc), _tmpDescArray);
                        desc = StringUtil.StringBuild(_hero.StarLevel + 1 != _tmpSkill.Level ? DmConstant.DmColorStringGray : DmConstant.DmColorStringOrange, desc, DmConstant.DmColorEnd);
                        _m_wSkillDescList[i].SetDesc(levl, desc);
                        _m_wSkillDescList[i].showWnd();
                        _tmpDescArray = null;
                    } 
                    else
                    {
                        _m_wSkillDescList[i].hideWnd();
                    }
                }
                
            }
            else//军种技
            {
                General generalData = GeneralTable.Instance;
                // Each slot index has a required rank. A hero whose RundStage is below it gets red
                // text naming that rank.
                int limitRank = generalData.StratocracySkillLimitByRank(_item.postionIndex);
                if (_hero.RundStage < limitRank)
                {
                    unLockStr = string.Format(SLGLanguageSqlite.instance.GetLanguage("SkillUnlockRank"), limitRank);
                    unLockStr = StringUtil.StringBuild(DmConstant.DmColorStringRed, unLockStr, DmConstant.DmColorEnd);
                    ALUGUICommon.setLabelTxt(wnd.txtSkillTips, unLockStr);
                }
                else
                {
                    // PassiveSkill uses the military text and PlayerBuff or BuildingBuff use the
                    // internal text. Other types keep unLockStr as the skillType string.
                    if (_item.stratoSkill.SciencePlusType == EnumSciencePlusType.PassiveSkill)
                    {
                        unLockStr = string.Format(SLGLanguageSqlite.instance.GetLanguage("SkillMilitaryDescribe"), limitRank);
                    }
                    else if (_item.stratoSkill.SciencePlusType == EnumSciencePlusType.PlayerBuff
                        || _item.stratoSkill.SciencePlusType == EnumSciencePlusType.BuildingBuff)
                    {
                         unLockStr = string.Format(SLGLanguageSqlite.instance.GetLanguage("SkillInternalDescribe"), limitRank);   
                    }
                    
                    unLockStr = StringUtil.StringBuild(DmConstant.DmColorStringOrange, unLockStr, DmConstant.DmColorEnd);
                    ALUGUICommon.setLabelTxt(wnd.txtSkillTips, unLockStr);
                }
                // The detail item is filled whether the skill is locked or not, and its text color
                // follows isUnlock.
                _m_wSkilldetail.SetPassiveSkill(_hero.hero_id, _item.stratoSkill, _hero.StarLevel, _item.postionIndex, false, false);
                _m_wSkilldetail.SetTextColor(_item.isUnlock);

                string desc1 = string.Empty;
                int index = 0;
                // Unlike the active branch, every row is filled and shown here and none are hidden.
                for (int i = 0; i < _m_wSkillDescList.Count; i++)
                {
                    index = i + 1;
                    // The science key is the skill Id times 100 plus the row's level. For example,
                    // Id 57 on row 3 gives 5703.
                    desc1 = TransitionUtil.GetScienceDescValue(_item.stratoSkill.Id * 100 + index, _item.stratoSkill.SciencePlusType);
                    // Same highlight rule as the active branch: the row whose level is StarLevel +
                    // 1 is orange.
                    string color = _hero.StarLevel + 1 != index ? DmConstant.DmColorStringGray : DmConstant.DmColorStringOrange;
                    levl = StringUtil.StringBuild(color, StringUtil.StringBuild("Lv.", index), DmConstant.DmColorEnd);
                    desc = StringUtil.StringBuild(color, string.Format(SLGLanguageSqlite.instance.GetLanguage(_item.stratoSkill.ScienceIntroduce),desc1), DmConstant.DmColorEnd);
                    _m_wSkillDescList[i].SetDesc(levl, desc);
                    _m_wSkillDescList[i].showWnd();
                }
            }
            // The window is shown only after all labels and rows are filled.
            showWnd();
        }
    }
}
