/*
 * Drives one hero's slot on the battle screen: a portrait, a quality frame, HP and SP sliders, a
 * skill-ready marker and a skill button. InitInfo fills the slot and clears any gray death look.
 * The battle then pushes fractions through SetHPVale and SetSPVale, and an HP of exactly zero puts
 * the slot into its grayed death state. The skill-ready marker follows a full SP slider, except
 * while it is hidden or during a short per-second countdown after the fight starts. A click casts
 * only when SP is full, the marker shows and the battle is not a replay.
 */
using UnityEngine;

using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBattleHeroItem : _ATALBasicUISubWnd<GUIMonoBattleHeroItem>
    {
        public GUIWndBattleHeroItem(GUIMonoBattleHeroItem _wnd) : base(_wnd) { }

        #region _CreateWnd & _InitWnd ( call after _OnWndCreate , only one time )
        
        /// <summary>
        /// Runs once after creation. It wraps both images in sprite helpers so later textures can
        /// be set and released, and routes skill-button clicks to BtnHeroSkillOnClick2.
        /// </summary>
        protected override void _onWndInitDone()
        {
            heroIcon = new WCGGuiWndSprite(wnd.imgHeroIcon);
            heroFrame = new WCGGuiWndSprite(wnd.imgHeroFrame);

            ALUGUICommon.combineBtnClick(wnd.btnHeroSkill, BtnHeroSkillOnClick2);
        }
        #endregion

        #region public
        /// <summary>
        /// Must run after _onWndInitDone, since it uses the sprite helpers created there. The
        /// replay flag and unique ID are kept for the click handler. HP starts full, and both
        /// images are un-grayed so a slot reused after a death looks alive again.
        /// </summary>
        public void InitInfo(uint _uniqueID, uint _defaultSp, Actor _actorRef,bool _isReplay)
        {
            _m_IsReplay = _isReplay;
            _herouniqueID = _uniqueID;
            heroIcon.setTexture(_actorRef.Icon.Value.MainId, _actorRef.Icon.Value.SubId);
            var _structFlag = StringUtil.GetHeroFrameTexture(_actorRef.HeroQuality);
            heroFrame.setTexture(_structFlag.MainId, _structFlag.SubId);
            wnd.sldSp.value = _defaultSp / GeneralTable.Instance.HeroAngerMaxValue;
            wnd.sldHp.value = 1f;

            // The skill-ready marker shows only when the slider reads exactly 1; any lower value
            // hides it.
            ALUGUICommon.setGameObjEnable(wnd.goSkillShow, wnd.sldSp.value == 1f);
            SLGGameCommonInfo.disgrayImage(wnd.imgHeroIcon);
            SLGGameCommonInfo.disgrayImage(wnd.imgHeroFrame);
        }

        public void SetHPVale(float _vale)
        {
            wnd.sldHp.value = _vale;
            // The comparison is exact, so only a value of precisely 0 sends the slot into the
            // death state; small positive values keep it alive.
            if (_vale==0)
            {
                BattleHeroDeath();
            }
        }

        public void SetSPVale(float _vale)
        {
            wnd.sldSp.value = _vale;
            ALUGUICommon.setGameObjEnable(wnd.goSkillShow, wnd.sldSp.value == 1f);
            // Reaching exactly full SP broadcasts a skill-sound update tagged with the current
            // frame number.
            if (_vale == 1f)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_FIGHT_SKILLSOUND, Time.frameCount);
            }
        }

        public void HideSkillBtn()
        {
            ALUGUICommon.setGameObjEnable(wnd.goSkillShow, false);
        }
        
        /// <summary>
        /// Undoes HideSkillBtn by working out visibility again from the SP slider, so the marker
        /// stays hidden if SP fell below full in the meantime.
        /// </summary>
        public void RestoreSkillBtn()
        {
            ALUGUICommon.setGameObjEnable(wnd.goSkillShow, wnd.sldSp.value == 1f);
        }

        /// <summary>
        /// Zeroes both sliders, hides the marker and grays both images; InitInfo is the shown way
        /// to reverse the graying.
        /// </summary>
        public void BattleHeroDeath()
        {
            ALUGUICommon.setGameObjEnable(wnd.goSkillShow, false);
            wnd.sldSp.value = 0f;
            wnd.sldHp.value = 0f;
            SLGGameCommonInfo.grayImage(wnd.imgHeroIcon);
            SLGGameCommonInfo.grayImage(wnd.imgHeroFrame);
        }
        #endregion

        #region protected
        protected override void _onShowWnd()
        {
        }

        void UpdateFightPreparewar(object[] objs)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSkillShow, false);
        }

        void UpdateFightStart(object[] objs)
        {
            // Removing SkillStart first keeps it from being subscribed twice if this runs again,
            // and the countdown then restarts at 2.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, SkillStart);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, SkillStart);
            _restTime = 2;
        }

        /// <summary>
        /// Called on each per-second timer message. With _restTime at 2, the first two ticks count
        /// down to 0, and the third unsubscribes and shows the marker if SP is full.
        /// </summary>
        void SkillStart(object objs)
        {
            if (_restTime > 0)
            {
                _restTime--;
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, SkillStart);
                ALUGUICommon.setGameObjEnable(wnd.goSkillShow, wnd.sldSp.value == 1f);
            }
        }

        protected override void _onHideWnd()
        {
            // Stops the countdown so a hidden slot gets no more timer callbacks.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, SkillStart);
        }

        /// <summary>
        /// Full teardown: releases both sprite helpers and drops them. _onReset, by contrast, frees
        /// only their textures and keeps the helpers for reuse.
        /// </summary>
        protected override void _onDiscard()
        {
            if (heroIcon!=null)
            {
                heroIcon.discard();
            }
            if (heroFrame != null)
            {
                heroFrame.discard();
            }
            heroIcon = null;
            heroFrame = null;
        }
        
        protected override void _onReset()
        {
            if (heroIcon != null)
            {
                heroIcon.discardTexture();
            }
            if (heroFrame != null)
            {
                heroFrame.discardTexture();
            }
        }
        #endregion

        #region private
        private void BtnHeroSkillOnClick2(GameObject _go)
        {
            // Ignores the click unless SP is full, the marker is visible and this is not a replay.
            if (wnd.sldSp.value != 1f || !wnd.goSkillShow.activeSelf || _m_IsReplay) return;
            if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
            {
                var _context = SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts;
                // Casting also needs the battle's skill rules to allow a click cast for this hero,
                // and the battle must not be skipping.
                if (SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.SkillUtils.IsHeroClickCastSkill(_context,_herouniqueID) && !_context.meta.isSkip)
                {
                    // No new cast starts while a player skill is already in its start state.
                    // Otherwise the battle buttons are hidden before the cast is sent through the
                    // input service.
                    if (_context.logic.playerSkillState.PlayerSkillStatus != SLGBattle.PlayerSkillState.PlayerSkillStart)
                    {
                        SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattleBtnShow(false);
                        SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService.OnCastHeroSkill(_herouniqueID);   
                    }
                }
            }
        }
        #endregion
    }
}
