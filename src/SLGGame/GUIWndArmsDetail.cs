/*
 * Shows a detail popup for the army attached to a hero. It resolves the hero's army id into actor
 * and actor-level table rows, writes the name and soldier stats into labels, and fills the skill
 * slots. Init wraps each non-null skill slot mono once, and RefreshWnd reuses those wrappers, so
 * init must have run before any refresh.
 */
using UnityEngine;
using GarvaFen;
using System.Collections.Generic;
using SLGGame.RefData;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GUIWndArmsDetail : SLGBasicUIWnd<GUIWndArmsDetail, GUIMonoArmsDetail>
    {
        public GUIWndArmsDetail() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoArmsDetail.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoArmsDetail.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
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

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // Null entries in skillList are skipped, so a wrapper's index in this list can be
            // lower than its slot's index in the mono list.
            _m_wHeroSkillList = new List<GUIWndSubHeroSkill>();
            if (null != wnd.skillList)
            {
                for (int i = 0; i < wnd.skillList.Count; ++i)
                {
                    if(null != wnd.skillList[i])
                        _m_wHeroSkillList.Add(new GUIWndSubHeroSkill(wnd.skillList[i]));
                }
            }


            ALUGUICommon.combineBtnClick(wnd.btnClosed.gameObject , BtnClosedOnClick);
        }

        void BtnClosedOnClick(GameObject go)
        {
            hideWnd();
        }

        public void RefreshWnd(int _heroID)
        {
            // The hero's army id is the key for both lookups: the actor row supplies the name, and
            // the actor-level row supplies the stats and skills.
            var _hero = HeroModule.BizHero.GetDataHero(_heroID);

            var actor = SLGGame.RefData.ActorTable.ActorsByKey(_hero.ArmData.ArmyId);
            var actorLvl = SLGGame.RefData.ActorLvlTable.ActorLvlsByKey(_hero.ArmData.ArmyId);

            ALUGUICommon.setLabelTxt(wnd.txtName , SLGLanguageSqlite.instance.getLanguage(actor.Name));
            ALUGUICommon.setLabelTxt(wnd.txtLv , StringUtil.StringBuild(string.Empty));
            ALUGUICommon.setLabelTxt(wnd.txtHp , actorLvl.SoldierHp);
            ALUGUICommon.setLabelTxt(wnd.txtSoldierWeight , actorLvl.SoldierWeight);
            ALUGUICommon.setLabelTxt(wnd.txtPhyAtk , actorLvl.SoldierPhyAtk);
            ALUGUICommon.setLabelTxt(wnd.txtMagAtk , actorLvl.SoldierMagAtk);
            ALUGUICommon.setLabelTxt(wnd.txtPhyDef, actorLvl.SoldierPhyDef);
            ALUGUICommon.setLabelTxt(wnd.txtMagDef, actorLvl.SoldierMagDef);

            List<long> _skillIds = new List<long>();
            for (int i = 0; i < actorLvl.SkillIdListLength; ++i)
            {
                _skillIds.Add(actorLvl.SkillIdList(i));
            }

            List<GameObject> m_listNoCloseForToolTips = new List<GameObject>();
            // Only as many slots are filled as there are both wrappers and skill ids. With 4 slots
            // and 2 skills, slots 0 and 1 are set and shown; any skills beyond the slot count are
            // not displayed.
            for (int i = 0; i < _m_wHeroSkillList.Count && i < _skillIds.Count; ++i)
            {
                _m_wHeroSkillList[i].SetHeroSkill(_skillIds[i]);
                _m_wHeroSkillList[i].showWnd();
                m_listNoCloseForToolTips.Add(_m_wHeroSkillList[i].wnd.imgIcon.gameObject);
            }

            // The icons of the slots just shown are passed to the tooltip window as its no-close
            // objects.
            GUIWndItemToolTip.instance.SetNoCloseGameObjectList(m_listNoCloseForToolTips);

            // Hides the leftover slots, starting at the first index with no skill id. In the
            // 4-slot, 2-skill case this hides slots 2 and 3.
            for(int i = _skillIds.Count; i < _m_wHeroSkillList.Count; ++i)
            {
                _m_wHeroSkillList[i].hideWnd();
            }
        }
    }
}
