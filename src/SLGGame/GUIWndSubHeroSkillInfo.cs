/*
 * Shows a hero's active skill slot and passive skill slots, and toggles a skill detail panel when
 * a slot is clicked. Init wraps the slot views and routes every click to OnClickSkill. OpenSubWnd
 * loads the hero before showing, and showing fills the slots and listens for hero-selection
 * changes, which reload the hero and refill. Hiding closes an open detail and stops listening.
 */
using System.Collections.Generic;
using GarvaFen;
using static SLGGame.HeroModule;
using UnityEngine;
using SLGGame.RefData;
using SLGGame.SLGCommon;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndSubHeroSkillInfo: _ATALBasicUISubWnd<GUIMonoSubHeroSkillInfo>
    {
        private GUIWndSubSkillItem _m_wActiveSkill;
        private List<GUIWndSubSkillItem> _m_wPassiveSkill = new List<GUIWndSubSkillItem>();
        private GUIWndSubHeroSkillDetail wndHeroSkillDetail;
        private DataHero heroData;
        /// <summary>
        /// Id of the skill whose detail a click last opened, or 0 after a click closed it, so a
        /// repeat click on the same skill closes the detail.
        /// </summary>
        private int lastSkillId;

        public GUIWndSubHeroSkillInfo(GUIMonoSubHeroSkillInfo _wnd) : base(_wnd)
        { }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoActiveSkill)
            {
                _m_wActiveSkill = new GUIWndSubSkillItem(wnd.monoActiveSkill);
                _m_wActiveSkill._m_dClickItemDelegate = OnClickSkill;
            }

            for (int i = 0; i < wnd.monoPassiveSkill.Count; i++)
            {
                GUIWndSubSkillItem item = new GUIWndSubSkillItem(wnd.monoPassiveSkill[i]);
                item._m_dClickItemDelegate = OnClickSkill;
                _m_wPassiveSkill.Add(item);
            }
            if (null != wnd.monoSkilldetail)
            {
                wndHeroSkillDetail = new GUIWndSubHeroSkillDetail(wnd.monoSkilldetail);
            }
        }
        
        protected override void _onShowWnd()
        {
            SetSkillInfo();
            // Registered on each show and removed on each hide, so hero changes refresh the slots
            // only while this panel is visible.
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE,SelectHeroChange);
        }

        protected override void _onHideWnd()
        {
            // Hiding this panel also closes an open detail.
            if (wndHeroSkillDetail != null && wndHeroSkillDetail.isShow)
            {
                wndHeroSkillDetail.hideWnd();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE,SelectHeroChange);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }

        private void OnClickSkill(GUIWndSubSkillItem _item)
        {
            if (null != wndHeroSkillDetail)
            {
               // The active slot's id depends on the hero's current star level, while a passive
               // slot uses its own skill's Id.
               int skillId = !_item.isActive ? _item.stratoSkill.Id : _item.actorLv.ActiveSkillId(heroData.StarLevel);
               // Clicking the skill already open closes it; a detail hidden since (its close, the tab
               // or the window left) opens again.
               if (lastSkillId != skillId || !wndHeroSkillDetail.isShow)
               {
                   wndHeroSkillDetail.OpenSubWnd(_item, heroData);
                   // Opening a detail hides the hero preview; a click that closes the detail shows
                   // the preview again.
                   ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(),false);
                   lastSkillId = skillId;
               }
               else
               {
                   wndHeroSkillDetail.hideWnd();
                   ALUGUICommon.setGameObjEnable(GUIWndHeroInfoNEW.instance.WndHeroPreview.getGameObj(),true);
                   lastSkillId = 0;
               }
            }
        }

        public void OpenSubWnd(DataHero _hero)
        {
            // heroData must be set before showWnd, because showing fills the slots from it.
            heroData = BizHero.GetDataHero(_hero.hero_id);
            this.showWnd();
        }


        /// <summary>
        /// Does nothing until a hero is set. With 4 passive slots and a skill list of length 2,
        /// slots 0 and 1 are filled and shown, and slots 2 and 3 are hidden.
        /// </summary>
        void SetSkillInfo()
        {
            if (heroData == null)
            {
                return;
            }
            ActorLvl actorLv = ActorLvlTable.ActorLvlsByKey(heroData.hero_id);

            if (_m_wActiveSkill != null)
            {
                _m_wActiveSkill.SetActiveSkill(heroData.hero_id,heroData.StarLevel, false);
            }

            for (int i = 0; i < _m_wPassiveSkill.Count; i++)
            {
                if (i < actorLv.StratocracySkillListLength)
                {
                    StratocracySkill skill = StratocracySkillTable.StratocracySkillsByKey(actorLv.StratocracySkillList(i));
                    _m_wPassiveSkill[i].SetPassiveSkill(heroData.hero_id,skill, heroData.StarLevel, i);
                    _m_wPassiveSkill[i].showWnd();
                }
                else
                {
                    _m_wPassiveSkill[i].hideWnd();
                }
            }
        }

        void SelectHeroChange(object _objs)
        {
            // The message payload is cast to SlgMsgInt, whose value is the id of the newly
            // selected hero.
            int id = ((SlgMsgInt) _objs).value;
            heroData = BizHero.GetDataHero(id);
            
            SetSkillInfo();
        }
    }
}
