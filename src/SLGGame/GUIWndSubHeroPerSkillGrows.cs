/*
 * Shows a hero's active skill and its passive skill slots as they stand at a chosen star level,
 * with left and right buttons stepping that level. Init wraps the mono's active and passive skill
 * views in GUIWndSubSkillItem objects and binds the three buttons. A caller then uses one of the
 * SetData overloads, which reloads the hero by id, sets curStarLevel and runs RefreshWnd. Each
 * button click changes curStarLevel and runs the same refresh. Discard releases the skill item
 * wrappers.
 */
using System.Collections.Generic;
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
	/// <summary>  
	/// GUIWndSubHeroPerSkillGrows.  
	/// </summary>  
	public class GUIWndSubHeroPerSkillGrows : _ATALBasicUISubWnd<GUIMonoSubHeroPerSkillGrows>
	{
        #region parameters

        /// <summary>
        /// 当前主动技能操作窗口;
        /// </summary>
		private GUIWndSubSkillItem _m_wActiveSkill;

        /// <summary>
        /// 当前被动技能操作窗口列表;
        /// </summary>
		private List<GUIWndSubSkillItem> _m_wPassiveSkill;

        /// <summary>
        /// 英雄数据;
        /// </summary>
        private DataHero heroData;

        /// <summary>
        /// 当前星级;
        /// </summary>
        private int curStarLevel;

        /// <summary>
        /// 当前英雄ActorLv表;
        /// </summary>
        private ActorLvl actorLv;

        #endregion


        #region interface





        #endregion


        #region implementation




        #region override funcs

        /// <summary>
        /// construction function;
        /// </summary>
        /// <param name="_wnd"></param>
        public GUIWndSubHeroPerSkillGrows(GUIMonoSubHeroPerSkillGrows _wnd) : base(_wnd)
        {
            // The list is created at construction, so it is never null when _onWndInitDone,
            // SetSkillInfo or _onDiscard loop over it.
            _m_wPassiveSkill = new List<GUIWndSubSkillItem>();
        }

		/// <summary>
		/// init of derived class;
		/// </summary>
		protected override void _onWndInitDone()
		{
            // The active skill view is optional; without one, _m_wActiveSkill stays null and
            // SetSkillInfo skips it.
            if (null != wnd.monoActiveSkill)
            {
		        _m_wActiveSkill = new GUIWndSubSkillItem(wnd.monoActiveSkill);
            }

            // One wrapper per passive slot in the mono, in the same order; SetSkillInfo maps slot
            // i to the hero's i-th Stratocracy skill.
            for (int i = 0; i < wnd.monoPassiveSkill.Count; i++)
            {
                var skill = new GUIWndSubSkillItem(wnd.monoPassiveSkill[i]);
                _m_wPassiveSkill.Add(skill);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnLeft, OnClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnRight, OnClickRight);
        }

        /// <summary>
        /// callback when show
        /// </summary>
        protected override void _onShowWnd()
        {

        }

        /// <summary>
        /// callback when hide;
        /// </summary>
        protected override void _onHideWnd()
        {
            // Turns the hero preview of the GUIWndHeroInfoNEW window back on whenever this panel
            // hides, whether by the close button or otherwise.
            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.WndHeroPreview.getGameObj(), true);
        }

        /// <summary>
        /// callback when reset;
        /// </summary>
        protected override void _onReset()
        {

        }

        /// <summary>
        /// destruction function;
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wActiveSkill != null)
            {
                _m_wActiveSkill.discard();
                _m_wActiveSkill = null;
            }

            // Each wrapper is discarded and its slot nulled before the list is cleared, so no
            // reference to a discarded item remains.
            for (int i = 0; i < _m_wPassiveSkill.Count; i++)
            {
                _m_wPassiveSkill[i].discard();
                _m_wPassiveSkill[i] = null;
            }

            _m_wPassiveSkill.Clear();
        }

        #endregion


        #region GUIEvent

        /// <summary>
        /// click close button;
        /// </summary>
        /// <param name="_go"></param>
        void OnClickClose(GameObject _go)
		{
			hideWnd();
		}

        /// <summary>
        /// click left button;
        /// </summary>
        /// <param name="_go"></param>
        void OnClickLeft(GameObject _go)
        {
            // There is no lower bound here; SetButtonState hides the left button at level 0, which
            // keeps clicks from going below it.
            curStarLevel--;
            RefreshWnd();
        }

        /// <summary>
        /// click right button;
        /// </summary>
        /// <param name="_go"></param>
        void OnClickRight(GameObject _go)
        {
            // Likewise, SetButtonState hides the right button once curStarLevel reaches
            // DmConstant.MaxStars.
            curStarLevel++;
            RefreshWnd();
        }

        #endregion


        /// <summary>
        /// 刷新界面;
        /// </summary>
        void RefreshWnd()
        {
            // SetSkillInfo runs first because it also reloads actorLv; the later steps only read
            // curStarLevel.
            SetSkillInfo();
            SetNextSkillInfo();
            SetButtonState();
            SetSwitchMaxSkillLevel();
        }

        /// <summary>
        /// 设置数据;
        /// </summary>
        /// <param name="_hero"></param>
        public void SetData(DataHero _hero)
        {
            // Only hero_id of the argument is used; the hero is reloaded through BizHero, and the
            // view starts at that reloaded hero's own star level.
            heroData = BizHero.GetDataHero(_hero.hero_id);
            curStarLevel = heroData.StarLevel;

            RefreshWnd();
        }

        /// <summary>
        /// 设置数据;
        /// </summary>
        /// <param name="_hero"></param>
        /// <param name="_starLevel"></param>
        public void SetData(DataHero _hero, int _starLevel)
        {
            // Same reload as the overload above, but the view starts at the given star level
            // instead of the hero's own.
            heroData = BizHero.GetDataHero(_hero.hero_id);
            curStarLevel = _starLevel;

            RefreshWnd();
        }

        /// <summary>
        /// 设置技能信息;
        /// </summary>
        private void SetSkillInfo()
        {
            // Without hero data nothing is refreshed, and all skill views keep their previous
            // content.
            if (heroData == null)
            {
                return;
            }

            // actorLv is looked up again on each refresh and supplies this hero's passive skill
            // list.
            actorLv = ActorLvlTable.ActorLvlsByKey(heroData.hero_id);

            if (_m_wActiveSkill != null)
            {
                _m_wActiveSkill.SetActiveSkill(heroData.hero_id, curStarLevel, true);
            }

            for (int i = 0; i < _m_wPassiveSkill.Count; i++)
            {
                // Slots past the hero's passive skill count are hidden; with four slots and two
                // skills, slots 0 and 1 show and slots 2 and 3 hide.
                if (i < actorLv.StratocracySkillListLength)
                {
                    var skillRef = StratocracySkillTable.StratocracySkillsByKey(actorLv.StratocracySkillList(i));
                    _m_wPassiveSkill[i].SetPassiveSkill(heroData.hero_id, skillRef, curStarLevel, i, true, false);
                    _m_wPassiveSkill[i].showWnd();
                }
                else
                {
                    _m_wPassiveSkill[i].hideWnd();
                }
            }
        }

        /// <summary>
        /// 设置下一级技能等级;
        /// </summary>
        private void SetNextSkillInfo()
        {
            // Example: curStarLevel 2 gives index 3 and a label of level 4. When index exceeds
            // MaxStars, the labels keep their old text and SetSwitchMaxSkillLevel hides them.
            var index = curStarLevel + 1;
            var index1 = index + 1;
            if (index > DmConstant.MaxStars)
            {
                return;
            }

            ALUGUICommon.setLabelTxt(wnd.txtNextActiveSkillLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), index1));
            ALUGUICommon.setLabelTxt(wnd.txtNextPassiveSkillLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), index1));
        }

        /// <summary>
        /// 设置按钮状态;
        /// </summary>
        private void SetButtonState()
        {
            // The page labels are 1-based: level 0 with MaxStars 5 shows 1 of 6.
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, curStarLevel != 0);
            ALUGUICommon.setGameObjEnable(wnd.btnRight, curStarLevel < DmConstant.MaxStars);
            ALUGUICommon.setLabelTxt(wnd.txtCurIndex, curStarLevel + 1);
            ALUGUICommon.setLabelTxt(wnd.txtTotalIndex, DmConstant.MaxStars + 1);
        }
        
        /// <summary>
        /// 设置当前技能是否可升级界面表现;
        /// </summary>
        private void SetSwitchMaxSkillLevel()
        {
            // The next-level labels only show while a higher star level exists.
            ALUGUICommon.setGameObjEnable(wnd.txtNextActiveSkillLevel, curStarLevel < DmConstant.MaxStars);
            ALUGUICommon.setGameObjEnable(wnd.txtNextPassiveSkillLevel, curStarLevel < DmConstant.MaxStars);
        }

        #endregion
    }
}
