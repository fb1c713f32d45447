/*
 * Draws one skill entry in a hero's skill list from one of three sources: an active skill looked
 * up by hero and star level, a passive stratocracy skill gated by rune stage, or raw values passed
 * to SetData. Each setter fills the icon, name, description and level labels, stores name, desc,
 * lv and isUnlock on the item, and grays or restores the icon and frame. isActive tells whether
 * SetActiveSkill or SetPassiveSkill ran last, and SetData leaves it as is. The two label colors
 * are built in init and used for unlocked passive entries and by SetTextColor.
 */
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class GUIWndSubSkillItem : _ATALBasicUISubWnd<GUIMonoSubSkillItem>
    {
        public GUIWndSubSkillItem(GUIMonoSubSkillItem _wnd) : base(_wnd)
        {
            // New items count as active until SetPassiveSkill sets the flag to false.
            isActive = true;
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgSkillIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgSkillIcon);
            }
            ALUGUICommon.combineBtnClick(wnd.btnGo, OnClick);

            // Dark brown for skill names and a lighter brown for descriptions when the entry is
            // unlocked; locked entries use Color.gray instead.
            colorActivity = new Color(0.24f,0.19f,0.12f);
            colorStratocracy = new Color(0.49f,0.42f,0.305f);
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

        private void OnClick(GameObject _go)
        {
            // The item passes itself, so the delegate gets the item whose name, desc, lv and
            // isUnlock were last set.
            if (null != _m_dClickItemDelegate)
            {
                _m_dClickItemDelegate(this);
            }
        }

        /// <summary>
        /// 设置数据
        /// </summary>
        /// <param name="_mainId"></param>
        /// <param name="_subId"></param>
        /// <param name="_name"></param>
        /// <param name="_desc"></param>
        /// <param name="_isUnlock"></param>
        /// <param name="_lv"></param>
        public void SetData(int _mainId, int _subId, string _name, string _desc, bool _isUnlock, int _lv)
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(_mainId, _subId);
            }

            name = _name;
            desc = _desc;
            lv = _lv;
            isUnlock = _isUnlock;
            ALUGUICommon.setLabelTxt(wnd.txtSkillName, _name);
            ALUGUICommon.setLabelTxt(wnd.txtSkillDesc, _desc);
            ALUGUICommon.setLabelTxt(wnd.txtSkillLevel, (StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _lv)));
            // The lock overlay is shown only when locked, and the icon and frame are grayed to
            // match, so callers just pass the unlock flag.
            ALUGUICommon.setGameObjEnable(wnd.goUnlock, !_isUnlock);

            if (isUnlock)
            {
                SLGGameCommonInfo.disgrayImage(_m_wIcon.image);
                SLGGameCommonInfo.disgrayImage(wnd.imgFrame);
            }
            else
            {
                SLGGameCommonInfo.grayImage(_m_wIcon.image);
                SLGGameCommonInfo.grayImage(wnd.imgFrame);
            }
        }

        /// <summary>
        /// 显示_技能
        /// </summary>
        /// <param name="_heroRefId"></param>
        /// <param name="_starLevel"></param>
        /// <param name="_showNextDetail"></param>
        public void SetActiveSkill(int _heroRefId, int _starLevel, bool _showNextDetail = false)
        {
            isActive = true;
            // The skill row comes from the hero's level row keyed by star level, so each star
            // level can map to a different skill level id.
            actorLv = ActorLvlTable.ActorLvlsByKey(_heroRefId);
            var skillLv = SkillLevelTable.SkillLevelsByKey(actorLv.ActiveSkillId(_starLevel));
            string[] lvArr = new string[skillLv.DescArgsLength];
            
            for (var j = 0; j < skillLv.DescArgsLength; j++)
            {
                lvArr[j] = skillLv.DescArgs(j).ToString();
                // With _showNextDetail below the maximum star, each argument that differs at the
                // next star gets a green preview; an argument of 10 that becomes 12 reads "10(->"
                // + green + "12" + end + ")", while equal arguments stay plain.
                if (_showNextDetail)
                {
                    if (_starLevel != GeneralTable.Instance.CurrentMaxHeroStar)
                    {
                        SkillLevel nextSkillLv = SkillLevelTable.SkillLevelsByKey(actorLv.ActiveSkillId(_starLevel + 1));
                        if (skillLv.DescArgs(j) != nextSkillLv.DescArgs(j))
                        {
                            lvArr[j] = lvArr[j] + "(->" + DmConstant.DmColorStringGreen + nextSkillLv.DescArgs(j) + DmConstant.DmColorEnd + ")";
                        }
                    }
                }
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(skillLv.Icon(0).Value.MainId, skillLv.Icon(0).Value.SubId);
            }

            ALUGUICommon.setLabelTxt(wnd.txtSkillName, SLGLanguageSqlite.instance.GetLanguage(skillLv.Name));
            // The argument strings fill the placeholders of the localized description, and the
            // same text is stored in desc below.
            ALUGUICommon.setLabelTxt(wnd.txtSkillDesc, SLGLanguageSqlite.instance.getLanguage(skillLv.Desc,lvArr));
            ALUGUICommon.setLabelTxt(wnd.txtSkillLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), skillLv.Level));
            // Active skills show without the lock overlay and with the icon and frame restored
            // from gray.
            ALUGUICommon.setGameObjEnable(wnd.goUnlock, false);
            isUnlock = false;

            name = SLGLanguageSqlite.instance.GetLanguage(skillLv.Name);
            desc = SLGLanguageSqlite.instance.getLanguage(skillLv.Desc,lvArr);
            lv = skillLv.Level;

            SLGGameCommonInfo.disgrayImage(_m_wIcon.image);
            SLGGameCommonInfo.disgrayImage(wnd.imgFrame);
        }

        /// <summary>
        /// 显示__ 天赋
        /// </summary>
        /// <param name="_heroRefId"></param>
        /// <param name="_stratoSkill"></param>
        /// <param name="_starLevel"></param>
        /// <param name="_postionIndex"></param>
        /// <param name="_showNextDetail"></param>
        public void SetPassiveSkill(int _heroRefId, StratocracySkill _stratoSkill, int _starLevel, int _postionIndex, bool _showNextDetail = false,bool _isMaxRuneLevelShow = false)
        {
            isActive = false;
            stratoSkill = _stratoSkill;
            postionIndex = _postionIndex;
            if (_isMaxRuneLevelShow)
            {
                isUnlock = true;
            }
            else
            {
                var heroData = HeroModule.BizHero.GetDataHero(_heroRefId);
                // The position index picks the rune stage that unlocks this slot; the max-rune
                // view skips the hero lookup and treats every slot as unlocked.
                isUnlock = heroData.RundStage >= GeneralTable.Instance.StratocracySkillLimitByRank(_postionIndex);
            }
            // Levels shown are one above _starLevel; the science key is Id * 100 plus that level,
            // so Id 12 at star 2 reads key 1203, and the next-star preview reads 1204.
            var newStarLevel = _starLevel + 1;
            var scienceValue = string.Empty;

            scienceValue = TransitionUtil.GetScienceDescValue(_stratoSkill.Id*100 + newStarLevel,
                _stratoSkill.SciencePlusType);
            // At the maximum star no next-star preview is appended.
            if (_showNextDetail)
            {
                if (_starLevel != GeneralTable.Instance.CurrentMaxHeroStar)
                {
                    scienceValue = scienceValue + "(->" + DmConstant.DmColorStringGreen + TransitionUtil.GetScienceDescValue(_stratoSkill.Id*100 + newStarLevel + 1, _stratoSkill.SciencePlusType) + DmConstant.DmColorEnd + ")";
                }
            }

            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(_stratoSkill.ScienceIcon(0).Value.MainId, _stratoSkill.ScienceIcon(0).Value.SubId);
            }

            ALUGUICommon.setLabelTxt(wnd.txtSkillName, SLGLanguageSqlite.instance.GetLanguage(_stratoSkill.ScienceName));
            ALUGUICommon.setLabelTxt(wnd.txtSkillDesc, SLGLanguageSqlite.instance.getLanguage(_stratoSkill.ScienceIntroduce,scienceValue));
            ALUGUICommon.setLabelTxt(wnd.txtSkillLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), newStarLevel));
            // The lock overlay is the inverse of isUnlock, the same as in SetData.
            ALUGUICommon.setGameObjEnable(wnd.goUnlock,isUnlock==false);

            name = SLGLanguageSqlite.instance.GetLanguage(_stratoSkill.ScienceName);
            // desc is built with string.Format on the localized text, while the label uses
            // getLanguage with the value; both insert scienceValue into the ScienceIntroduce text.
            desc = string.Format(SLGLanguageSqlite.instance.GetLanguage(_stratoSkill.ScienceIntroduce),scienceValue);
            lv = newStarLevel;
            // Name and description colors follow the unlock state here, the same way SetTextColor
            // sets them from its argument.
            if (null != wnd.txtSkillName)
            {
                wnd.txtSkillName.color = !isUnlock ? Color.gray : colorActivity;
            }

            if (null != wnd.txtSkillDesc)
            {
                wnd.txtSkillDesc.color = !isUnlock ? Color.gray : colorStratocracy;
            }

            if (isUnlock)
            {
                SLGGameCommonInfo.disgrayImage(_m_wIcon.image);
                SLGGameCommonInfo.disgrayImage(wnd.imgFrame);
            }
            else
            {
                SLGGameCommonInfo.grayImage(_m_wIcon.image);
                SLGGameCommonInfo.grayImage(wnd.imgFrame);
            }
        }

        /// <summary>
        /// 设置选中
        /// </summary>
        public void SetSelectFrame(bool _isSelect)
        {
            // The selection highlight is just btnSelectGo being enabled or disabled.
            ALUGUICommon.setGameObjEnable(wnd.btnSelectGo, _isSelect);
        }

        public void SetTextColor(bool _isUnlock)
        {
            // Recolors from the argument only; the stored isUnlock is not changed, so it can
            // differ from what is drawn.
            if (null != wnd.txtSkillName)
            {
                wnd.txtSkillName.color = !_isUnlock ? Color.gray : colorActivity;
            }

            if (null != wnd.txtSkillDesc)
            {
                wnd.txtSkillDesc.color = !_isUnlock ? Color.gray : colorStratocracy;
            }

            if (_isUnlock)
            {
                SLGGameCommonInfo.disgrayImage(_m_wIcon.image);
                SLGGameCommonInfo.disgrayImage(wnd.imgFrame);
            }
            else
            {
                SLGGameCommonInfo.grayImage(_m_wIcon.image);
                SLGGameCommonInfo.grayImage(wnd.imgFrame);
            }
        }
    }
}
