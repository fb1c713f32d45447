/*
 * Plays the hero-draw presentation as a chain of states: altar effect, result window, one card at
 * a time, then a final points step or an end step. Each state's enter handler does its UI work and
 * sets the trigger of the next DrawCardTransition, either at once or from a delayed task or UI
 * callback. SetData must supply the draw list and altar type before the machine runs, and Init
 * must build the states and transitions. The showHeroCard and transferReturn states loop, with
 * showIndex counting the cards already shown. Both end states stop the machine and set
 * DrawCardMgr's canContinueClick.
 */
using GC2GS;
using System.Collections.Generic;
using UnityEngine;
using fsm;
using GarvaFen;
using SLGGame.RefData;

namespace SLGGame
{
    public class DrawCardFMS : FSMBase
    {
        protected DrawCardState playDrawEffecState;
        protected DrawCardState openDrawResultViewState;
        protected DrawCardState showHeroCardState;
        protected DrawCardState transferReturnState;
        protected DrawCardState transferState;
        protected DrawCardState integralChangeState;
        protected DrawCardState overState;

        protected DrawCardTransition openDrawResultViewTransition;
        protected DrawCardTransition showHeroCardTransition;
        protected DrawCardTransition transferReturnTransition;
        protected DrawCardTransition transferTransition;
        protected DrawCardTransition returnTransition;
        protected DrawCardTransition integralChangeTransition;
        protected DrawCardTransition overTransition;

        /// <summary>
        /// Set by SetData and read by reference, so the caller's list is used as it stands.
        /// </summary>
        List<GC2GS_ItemInfo> heroListData;
        EnumAltarType drawType;
        int expStive;

        /// <summary>
        /// Index of the next card to show. Init resets it and ShowHeroCardEnter raises it once per
        /// card.
        /// </summary>
        int showIndex;

        /// <summary>
        /// Counts effect plays started by PlayDrawEffecEnter. Only the callback that brings
        /// playedSfxCount level with it moves the machine on.
        /// </summary>
        int playSfxCount;
        int playedSfxCount;

        public override void Init()
        {
            base.Init();

            InitStateMachine();
            InitTransition();

            // Can only be set after InitStateMachine, because before that the state field is still
            // null.
            stateMachine.initState = playDrawEffecState;

            showIndex = 0;
        }

        protected virtual void InitStateMachine()
        {
            playDrawEffecState = new DrawCardState("playDrawEffecState", stateMachine);
            playDrawEffecState.onEnter += PlayDrawEffecEnter;

            openDrawResultViewState = new DrawCardState("openDrawResultView", stateMachine);
            openDrawResultViewState.onEnter += OpenDrawResultViewEnter;
            openDrawResultViewState.onExit += OpenDrawResultViewExit;

            showHeroCardState = new DrawCardState("showHeroCardState", stateMachine);
            showHeroCardState.onEnter += ShowHeroCardEnter;

            transferReturnState = new DrawCardState("transferReturnState", stateMachine);
            transferReturnState.onEnter += TransferReturnEnter;

            transferState = new DrawCardState("transferState", stateMachine);
            transferState.onEnter += TransferEnter;

            integralChangeState = new DrawCardState("integralChangeState", stateMachine);
            integralChangeState.onEnter += IntegralChangeEnter;

            overState = new DrawCardState("overState", stateMachine);
            overState.onEnter += OverEnter;
        }

        protected virtual void InitTransition()
        {
            openDrawResultViewTransition = playDrawEffecState.to(openDrawResultViewState);
            showHeroCardTransition = openDrawResultViewState.to(showHeroCardState);
            transferReturnTransition = showHeroCardState.to(transferReturnState);
            returnTransition = transferReturnState.to(showHeroCardState);
            transferTransition = transferReturnState.to(transferState);
            integralChangeTransition = transferState.to(integralChangeState);
            overTransition = transferState.to(overState);

            // The integral transition also passes while overTransition's flag is set. Reading that
            // flag here does not clear it.
            integralChangeTransition.when(() => overTransition.trigger);
        }

        private void PlayDrawEffecEnter(State _enter, State _Exit)
        {
            // Activity draws use the activity altar window and fixed effect arguments. Other types
            // use the normal altar window and that window's timing fields.
            if (drawType == EnumAltarType.Activity)
            {
                ALUGUICommon.setGameObjEnable(GUIWndActivityAltar.instance.wnd.btnSkipEffect);
                Singleton<ManekiMgr>.instance.PlaySfxByMS(GUIWndActivityAltar.instance.wnd.goEffect.transform.position, 6000, 7, (ManekiObj _obj) => GUIWndActivityAltar.instance.altarSfx = _obj, EALUIWndLayer.NORMAL,
                    GUIWndActivityAltar.instance.wnd.goEffect, 0, 6,
                  4, () =>
                  {
                      openDrawResultViewTransition.trigger = true;
                      ALUGUICommon.setGameObjDisable(GUIWndActivityAltar.instance.wnd.btnSkipEffect);
                  });
            }
            else
            {
                // With no altar window the method logs and returns without setting a trigger, so
                // the machine stays in this state unless SkipEffect is called.
                if (null == GUIWndAltar.instance.wnd)
                {
                    Debug.LogError("服务度抽卡类型发送错误：" + drawType);
                    return;
                }
                playSfxCount++;
                ALUGUICommon.setGameObjEnable(GUIWndAltar.instance.wnd.btnSkipEffect);
                Singleton<ManekiMgr>.instance.PlaySfxByMS(GUIWndAltar.instance.wnd.goEffect.transform.position, 6000, 4, (ManekiObj _obj) => GUIWndAltar.instance.altarSfx = _obj, EALUIWndLayer.NORMAL,
                    GUIWndAltar.instance.wnd.goEffect, 1, GUIWndAltar.instance.wnd.effectTime,
                  GUIWndAltar.instance.wnd.callbackTime, () =>
                  {
                      playedSfxCount++;
                      // Example: if this state started the effect twice, the counts are 2 and 1
                      // after the first callback and 2 and 2 after the second. Only the second
                      // callback advances and hides the skip button.
                      if (playSfxCount == playedSfxCount)
                      {
                          openDrawResultViewTransition.trigger = true;
                          ALUGUICommon.setGameObjDisable(GUIWndAltar.instance.wnd.btnSkipEffect);
                      }
                  });
            }

        }

        public void SkipEffect()
        {
            // Skips the effect's completion callback, so the skip button is not hidden here and
            // the sfx counters stay unequal.
            openDrawResultViewTransition.trigger = true;
        }


        private void OpenDrawResultViewEnter(State _enter, State _Exit)
        {
            if (drawType != EnumAltarType.Activity)
            {
                GUIWndAltar.instance.SetGoListShow(true);
            }

            GUIWndAltarAcquire.instance.OpenWnd(heroListData, drawType, expStive);
            // Leaves at once for card display. The exit handler then runs SetItemInit on the
            // acquire window.
            showHeroCardTransition.trigger = true;
        }

        private void OpenDrawResultViewExit(State _enter, State _Exit)
        {
            GUIWndAltarAcquire.instance.SetItemInit();
        }


        private void ShowHeroCardEnter(State _enter, State _Exit)
        {
            if (null == heroListData)
            {
                // Returns without a trigger, so the draw stops here and canContinueClick is never
                // set.
                Debug.LogError("抽卡数据不存在");
                return;
            }
            // Each card is shown after a 0.5 second delay.
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
            {
                GUIWndAltarAcquire.instance.SetHeroShow(showIndex);
                int heroID = heroListData[showIndex].getItemId();
                Item item = ItemTable.ItemsByKey(heroID);
                // Moves on at once when the quantity is 1 or the item is below purple. Otherwise
                // the first-acquisition window opens after 0.3 seconds, and its click delegate
                // moves on.
                if (heroListData[showIndex].getQuanity() == 1 ||
                    (sbyte)item.Quality < (sbyte)EnumQuality.purple) { transferReturnTransition.trigger = true; }
                else
                    ALMonoTaskMgr.instance.addMonoTask(
                         new ALCommonActionMonoTask(() =>
                         {
                             GUIWndFirstAcquisitionHero
                                 .instance._m_dClickWndDelegate = () =>
                                 {
                                     transferReturnTransition.trigger = true;
                                 };
                             GUIWndFirstAcquisitionHero.instance.OpenWnd(heroID);
                         }),
                        .3f
                        );

                // Setting a trigger only raises a flag, so this increment finishes before
                // TransferReturnEnter compares showIndex.
                showIndex++;
                ShowHorseRaceLamp(heroID);
            }), .5f);
        }

        private void TransferReturnEnter(State _enter, State _Exit)
        {
            // Example with 3 cards: after the first, showIndex is 1, so the machine returns to
            // card display. After the third it is 3, and after 0.5 seconds it moves on to
            // transferState.
            if (heroListData.Count == showIndex)
            {
                if (drawType == EnumAltarType.Senior)
                {
                    GUIWndAltarAcquire.instance.ShowSliderChange();
                }
                ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(() =>
                { transferTransition.trigger = true; }), .5f);
            }
            else
            {
                returnTransition.trigger = true;
            }
        }

        private void TransferEnter(State _enter, State _Exit)
        {
            // Only Senior draws go on to the integral step. None shows the boxing-draw points
            // change first, and every other type goes straight to the end.
            switch (drawType)
            {
                case EnumAltarType.None:
                    GUIWndAltarAcquire.instance.ShowBoxingDrawIntegralChange();
                    overTransition.trigger = true;
                    break;
                case EnumAltarType.Normal:
                    overTransition.trigger = true;
                    break;
                case EnumAltarType.Senior:
                    integralChangeTransition.trigger = true;
                    break;
                default:
                    overTransition.trigger = true;
                    break;
            }
        }

        private void IntegralChangeEnter(State _enter, State _Exit)
        {
            GUIWndAltarAcquire.instance.ShowFinal(true);
            // Like OverEnter, stops the machine and allows another draw click. This end also shows
            // the final view.
            stateMachine.Stop();
            Singleton<DrawCardMgr>.instance.canContinueClick = true;
        }

        private void OverEnter(State _enter, State _Exit)
        {
            UnityEngine.Debug.LogError("over");
            stateMachine.Stop();
            Singleton<DrawCardMgr>.instance.canContinueClick = true;
        }

        public void SetData(List<GC2GS_ItemInfo> _heroListData, EnumAltarType _drawType, int _expStive)
        {
            heroListData = _heroListData;
            drawType = _drawType;
            expStive = _expStive;
        }

        /// <summary>
        /// Routes the base class's discard hook to discard().
        /// </summary>
        protected override void _onDiscard() { discard(); }

        /// <summary>
        /// 显示跑马灯
        /// </summary>
        private void ShowHorseRaceLamp(int _heroId)
        {
            Actor actor = ActorTable.ActorsByKey(_heroId);
            // Returns unless the hero's quality is at least red. The item ID from the draw is used
            // here as the actor key.
            if ((sbyte)actor.HeroQuality < (sbyte)EnumHeroQuality.red) { return; }
            string args1 = Singleton<CharacterMgr>.instance.PlayerName;
            // Builds the announcement from the player's name and the quality-formatted localized
            // hero name, filled into the DrawCardSystemNotification text.
            string args2 = TransitionUtil.GetQualityString(_heroId, SLGLanguageSqlite.instance.GetLanguage(actor.Name));
            string tips = SLGLanguageSqlite.instance.getLanguage("DrawCardSystemNotification", args1, args2);
            GUIWndHorseRaceLamp.instance.InserMsg(tips);


        }
    }
}
