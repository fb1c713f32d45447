/*
 * Fills a hero detail panel from one hero reference id. It shows the four attributes, the last
 * active skill and the passive skill slots, the fate toggles and six evaluation sprites. Init
 * wraps the panel's skill slots, fate toggles and evaluation images, so SetData has to run after
 * init. SetData stores the level record in actorLv because the fate toggle handler reads fate ids
 * from it later. curSelectSkill carries the highlighted skill between clicks. Reset only releases
 * the sprite textures, while discard disposes the sprite wrappers and clears them.
 */
using GarvaFen;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 详情界面_能力档
    /// </summary>
    public partial class GUIWndSubHeroDetailInfo : _ATALBasicUISubWnd<GUIMonoSubHeroDetailInfo>
    {
        public GUIWndSubHeroDetailInfo(GUIMonoSubHeroDetailInfo _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Builds the wrappers once. Every skill item sends its clicks to OnClickSkill, which moves
        /// the selection frame and rewrites the description panel.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoActiveSkill)
            {
                _m_wActiveSkill = new GUIWndSubSkillItem(wnd.monoActiveSkill);
                _m_wActiveSkill._m_dClickItemDelegate = OnClickSkill;
            }

            // Passive wrappers are added in slot order, so SetData can pair wrapper i with skill
            // list entry i.
            for (int i = 0; i < wnd.monoPassiveSkill.Count; i++)
            {
                GUIWndSubSkillItem _subItem = new GUIWndSubSkillItem(wnd.monoPassiveSkill[i]);
                _subItem._m_dClickItemDelegate = OnClickSkill;
                _m_wPassiveSkill.Add(_subItem);
            }

            for (int i = 0; i < wnd.togListFate.Count; i++)
            {
                // The loop variable is copied because a C# for-loop variable is shared by every
                // lambda, which would make each listener see the final value of i.
                int _index = i;
                wnd.togListFate[i].onValueChanged.AddListener((_isOn) =>
                {
                    OnTogClicked(_isOn, _index);
                });
            }

            // Each evaluation sprite is wrapped only if its image is assigned; reset, discard and
            // SetData all check these fields for null.
            if (null != wnd.imgEvaluateAtk)
            {
                _m_wSptAtk = new WCGGuiWndSprite(wnd.imgEvaluateAtk);
            }

            if (null != wnd.imgEvaluateDef)
            {
                _m_wSptDef = new WCGGuiWndSprite(wnd.imgEvaluateDef);
            }

            if (null != wnd.imgEvaluateAux)
            {
                _m_wSptAux = new WCGGuiWndSprite(wnd.imgEvaluateAux);
            }

            if (null != wnd.imgEvaluateStrategy)
            {
                _m_wSptStrategy = new WCGGuiWndSprite(wnd.imgEvaluateStrategy);
            }

            if (null != wnd.imgEvaluateInterior)
            {
                _m_wSptInterior = new WCGGuiWndSprite(wnd.imgEvaluateInterior);
            }

            if (null != wnd.imgEvaluateCharm)
            {
                _m_wSpCharm = new WCGGuiWndSprite(wnd.imgEvaluateCharm);
            }
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        /// <summary>
        /// Drops only the textures, so the wrappers stay usable for the next SetData.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wSptAtk)
            {
                _m_wSptAtk.discardTexture();
            }
            if (null != _m_wSptDef)
            {
                _m_wSptDef.discardTexture();
            }
            if (null != _m_wSptAux)
            {
                _m_wSptAux.discardTexture();
            }
            if (null != _m_wSptStrategy)
            {
                _m_wSptStrategy.discardTexture();
            }
            if (null != _m_wSptInterior)
            {
                _m_wSptInterior.discardTexture();
            }
            if (null != _m_wSpCharm)
            {
                _m_wSpCharm.discardTexture();
            }
        }
        /// <summary>
        /// The fields are nulled after disposal, so a later reset or SetData skips them.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_wSptAtk)
            {
                _m_wSptAtk.discard();
            }
            if (null != _m_wSptDef)
            {
                _m_wSptDef.discard();
            }
            if (null != _m_wSptAux)
            {
                _m_wSptAux.discard();
            }
            if (null != _m_wSptStrategy)
            {
                _m_wSptStrategy.discard();
            }
            if (null != _m_wSptInterior)
            {
                _m_wSptInterior.discard();
            }
            if (null != _m_wSpCharm)
            {
                _m_wSpCharm.discard();
            }

            _m_wSptAtk = null;
            _m_wSptDef = null;
            _m_wSptAux = null;
            _m_wSptStrategy = null;
            _m_wSptInterior = null;
            _m_wSpCharm = null;
        }

        #region method

        public void SetData(int _heroRefId)
        {
            actorLv = ActorLvlTable.ActorLvlsByKey(_heroRefId);

            ALUGUICommon.setLabelTxt(wnd.txtStrength, actorLv.Strength);
            ALUGUICommon.setLabelTxt(wnd.txtIntellect, actorLv.Intellect);
            ALUGUICommon.setLabelTxt(wnd.txtPhysique, actorLv.Physique);
            ALUGUICommon.setLabelTxt(wnd.txtCharm, actorLv.Charm);

            // Picks the last entry of the active skill id list; with three ids it uses index 2.
            // That skill's Level minus one is then passed on.
            SkillLevel _skillLevelRef = SkillLevelTable.SkillLevelsByKey(actorLv.ActiveSkillId(actorLv.ActiveSkillIdLength - 1));
            _m_wActiveSkill.SetActiveSkill(_heroRefId, _skillLevelRef.Level - 1, false);

            // Slots beyond the stratocracy list are hidden. With five slots and three skills,
            // slots 0 to 2 are filled and shown and slots 3 and 4 are hidden.
            for (int i = 0; i < _m_wPassiveSkill.Count; i++)
            {
                if (i < actorLv.StratocracySkillListLength)
                {
                    StratocracySkill _stratocracySkillRef = StratocracySkillTable.StratocracySkillsByKey(actorLv.StratocracySkillList(i));
                    // Each passive skill receives its ScienceLvLimt minus one and its slot index.
                    _m_wPassiveSkill[i].SetPassiveSkill(_heroRefId, _stratocracySkillRef, _stratocracySkillRef.ScienceLvLimt - 1, i, false, true);
                    _m_wPassiveSkill[i].showWnd();
                }
                else
                {
                    _m_wPassiveSkill[i].hideWnd();
                }
            }

            // Selects the active skill by default, so the description panel matches the freshly
            // loaded hero.
            OnClickSkill(_m_wActiveSkill);

            // Exactly one of the two groups is visible: the no-fate placeholder when the list is
            // empty, the fate group otherwise.
            ALUGUICommon.setGameObjEnable(wnd.goNoFate, actorLv.FateIdLength == 0);
            ALUGUICommon.setGameObjEnable(wnd.goFate, actorLv.FateIdLength > 0);
            // Labels are written only for toggles that have a fate. The rest are hidden, so stale
            // text is never visible.
            for (int i = 0; i < wnd.togListFate.Count; i++)
            {
                if (i < actorLv.FateIdLength)
                {
                    FateDoc _fateRef = FateDocTable.FateDocsByKey(actorLv.FateId(i));
                    ALUGUICommon.setLabelTxt(wnd.txtListFate[i], SLGLanguageSqlite.instance.GetLanguage(_fateRef.FateName));
                }

                ALUGUICommon.setGameObjEnable(wnd.togListFate[i].gameObject, i < actorLv.FateIdLength);
            }

            // Unity's Toggle does not raise onValueChanged when isOn is already true, so the
            // handler is called directly to make sure the first fate's details are refreshed.
            if (actorLv.FateIdLength > 0)
            {
                wnd.togListFate[0].isOn = true;
                OnTogClicked(true, 0);
            }

            // All six sprites use the same first argument, 40000, together with the evaluation
            // field of the actor record that matches their category.
            Actor _actorRef = ActorTable.ActorsByKey(_heroRefId);
            if (null != _m_wSptAtk)
            {
                _m_wSptAtk.setTexture(40000, _actorRef.ActorEvaluateAtk);
            }
            if (null != _m_wSptDef)
            {
                _m_wSptDef.setTexture(40000, _actorRef.ActorEvaluateDef);
            }
            if (null != _m_wSptAux)
            {
                _m_wSptAux.setTexture(40000, _actorRef.ActorEvaluateAux);
            }
            if (null != _m_wSptStrategy)
            {
                _m_wSptStrategy.setTexture(40000, _actorRef.ActorEvaluateStrategy);
            }
            if (null != _m_wSptInterior)
            {
                _m_wSptInterior.setTexture(40000, _actorRef.ActorEvaluateInterior);
            }
            if (null != _m_wSpCharm)
            {
                _m_wSpCharm.setTexture(40000, _actorRef.ActorEvaluateCharm);
            }
        }

        /// <summary>
        /// Clears the frame on the previous selection before marking the new one, so only one item
        /// is highlighted. The type label uses the "$SlaySkill" key for the active skill and
        /// "$MilitaryPoliticalSkills" for passive ones.
        /// </summary>
        private void OnClickSkill(GUIWndSubSkillItem _item)
        {
            if (null != curSelectSkill)
            {
                curSelectSkill.SetSelectFrame(false);
            }

            curSelectSkill = _item;
            curSelectSkill.SetSelectFrame(true);

            string _skillTypeName = _item.isActive ? SLGLanguageSqlite.instance.getLanguage("$SlaySkill") : SLGLanguageSqlite.instance.getLanguage("$MilitaryPoliticalSkills");
            ALUGUICommon.setLabelTxt(wnd.txtSkillType, _skillTypeName);
            ALUGUICommon.setLabelTxt(wnd.txtSkillLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), _item.lv));
            ALUGUICommon.setLabelTxt(wnd.txtSkillName, _item.name);
            ALUGUICommon.setLabelTxt(wnd.txtSkillDesc, _item.desc);
        }

        /// <summary>
        /// Only the switch-on event is handled; the paired switch-off from the previously selected
        /// toggle is ignored. The handler joins the names of the fate's heroes with the localized
        /// separator into the "FateOwer" format and writes the buff description.
        /// </summary>
        private void OnTogClicked(bool _value, int _index)
        {
            if (_value)
            {
                FateDoc _refData = FateDocTable.FateDocsByKey(actorLv.FateId(_index));
                string[] _names = new string[_refData.HeroIdLength];
                for (int i = 0; i < _refData.HeroIdLength; i++)
                {
                    Actor _actorRef = ActorTable.ActorsByKey(_refData.HeroId(i));
                    _names[i] = SLGLanguageSqlite.instance.GetLanguage(_actorRef.Name);
                }
                ALUGUICommon.setLabelTxt(wnd.txtFateCondition, string.Format(SLGLanguageSqlite.instance.GetLanguage("FateOwer"), string.Join(SLGLanguageSqlite.instance.GetLanguage("NameSeparator"), _names)));
                ALUGUICommon.setLabelTxt(wnd.txtFateBuff, TransitionUtil.GetScienceDesc(_refData.ScienceValue, _refData.SciencePlusType));
            }
        }

        #endregion
    }
}
