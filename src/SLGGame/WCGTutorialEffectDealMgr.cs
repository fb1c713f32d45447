/*
 * Sends each tutorial effect to the one handler registered for its effect type. The constructor
 * sizes an array by the number of SLGTutorialEffectType values and stores each handler at the
 * index of its own effectType. The two dealTutorialEffect overloads look up the handler by the
 * serialized effect_type, then pass it the inner effect info and the timeline. ReceiveMsg and
 * MoveCameraFocus first run the optional recAction callback, then send a tutorial-step message
 * with a COMMON or MOVE_FOCUS_DONE trigger.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace SLGGame
{
    public class WCGTutorialEffectDealMgr
    {
        /// <summary>
        /// The field initializer already creates an instance, so the null check only builds a new
        /// one if the field has been cleared.
        /// </summary>
        public static WCGTutorialEffectDealMgr instance
        {
            get
            {
                if(_g_instance == null)
                {
                    _g_instance = new WCGTutorialEffectDealMgr();
                }
                return _g_instance;
            }
        }
        private static WCGTutorialEffectDealMgr _g_instance = new WCGTutorialEffectDealMgr();
        private WCGTutorialEffectDealer[] dealerList;
        /// <summary>
        /// Runs before ReceiveMsg and MoveCameraFocus send their step message; null skips it.
        /// </summary>
        public Action recAction;
        public ManekiObj manekiObj;

        public WCGTutorialEffectDealMgr()
        {
            // The array is indexed by casting an effect type to int, so this only works while
            // every enum value's integer is below this count.
            var _enum_count = Enum.GetValues(typeof(SLGTutorialEffectType)).Length;
            dealerList = new WCGTutorialEffectDealer[_enum_count];

            _regDealer(new ShowEffect());
            _regDealer(new ReceiveProtocol());
            _regDealer(new MoveFocus());
            _regDealer(new MoveFocusBuilding());
            _regDealer(new MoveFocusImmediately());
            _regDealer(new FirstEnterGame());
            _regDealer(new FirstEnterBattle());
            _regDealer(new BeginBattle());
            _regDealer(new MeetBoss());
            _regDealer(new KillBoss());
            _regDealer(new EnterAdventure());
            _regDealer(new EnterAdventureLevel());
            _regDealer(new EndAdventure());
            _regDealer(new HideBattleFunc());
            _regDealer(new SetTutorialDone());
            _regDealer(new SetTutorialNext());
            _regDealer(new SetTutorialSwitch());
            _regDealer(new HideWindow());
        }

        private void _regDealer(WCGTutorialEffectDealer _dealer)
        {
            if (_dealer == null)
            {
                return;
            }

            // If two handlers report the same effectType, the one registered later replaces the
            // earlier one.
            dealerList[(int)_dealer.effectType] = _dealer;
        }

        public void dealTutorialEffect(WCGTutorialEffectSerializeInfo _effectInfo, long _timeline)
        {
            if (_effectInfo == null)
            {
                return;
            }
            // A type with no registered handler logs an error and returns. A value outside the
            // array bounds throws instead.
            var _dealer = dealerList[(int)(_effectInfo.effect_type)];
            if (_dealer == null)
            {
                UnityEngine.Debug.LogError("处理器没有注册:" + _effectInfo.effect_type);
                return;
            }

            _dealer.DealTutorialEffect(_effectInfo.effectInfo, _timeline);
        }

		public void dealTutorialEffect(List<WCGTutorialEffectSerializeInfo> _effectInfoList, long _timeline)
        {
            if (_effectInfoList == null)
            {
                return;
            }

			var _len = _effectInfoList.Count;
			// The list is walked in order. Null entries are skipped by the single-effect overload.
			for (var _i = 0; _i < _len; ++_i) 
			{
				dealTutorialEffect (_effectInfoList[_i], _timeline);
			}
        }


        public void ReceiveMsg(object _obj)
        {
            if (recAction != null)
            {
                recAction();
            }
            SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.COMMON));
        }

        public void MoveCameraFocus(object _obj)
        {
            if (recAction != null)
            {
                recAction();
            }
            SlgMsgSend.SendMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, new SlgMsgTutorialTriggerType(SLGTutorialTriggerType.MOVE_FOCUS_DONE));
        }
    }
}
