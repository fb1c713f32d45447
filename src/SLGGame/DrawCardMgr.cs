/*
 * Runs the client side of hero drawing at the altar. The Send methods check free timers, scroll
 * items and diamonds before sending a draw, info or chest request to the server. The Recv handlers
 * store score, free-draw countdowns and first-senior-ten state, or pass the returned cards to
 * StartDrawCardFSM. StartDrawCardFSM resets and restarts the shared fms, which a FSMFrameTickTask
 * ticks every frame. Free-draw countdowns become absolute client times, and per-second handlers
 * update the altar building bubble when those times pass.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;
using SLGGame;
using GC2GS;
using SLG.Network;
using SLG.Network.message;
using GarvaFen;
using GC2GS.p027_AltarOp;
using GC2GS.p028_ActivityOp;

namespace SLGGame
{
    public class DrawCardMgr : Singleton<DrawCardMgr>
    {
        /// <summary>
        /// Shared with the FSMFrameTickTask queued in StartDrawCardFSM, so each new draw reuses
        /// this one machine.
        /// </summary>
        public DrawCardFMS fms = new DrawCardFMS();
        private bool isTickTaskAdded = false;
        public bool canContinueClick = true;

        //兵站
        private bool isInitPreIntergral = false;
        /// <summary>
        /// Score before the latest info message, so a change in score can be compared with
        /// integral.
        /// </summary>
        public int preIntergral;
        public int integral;//积分
        public int remainNormalTimes;//兵站 免费次数
        /// <summary>
        /// Raw seconds from the server, kept alongside the absolute times computed from them.
        /// </summary>
        public int remainNormalSec;
        public int remainSeniorSec;

        /// <summary>
        /// Client time when the senior free draw becomes available; normalFreeSecTime is the same
        /// for normal draws.
        /// </summary>
        public DateTime freeSecTime;
        public DateTime normalFreeSecTime;

        public bool clickNormalDraw=false;
        public bool clickProtol = false;
        public bool isFirstSeniorTenTimes = false;
        //-----------------------------------------兵站事件        
        public void StartDrawCardFSM(List<GC2GS_ItemInfo> _heroListData, EnumAltarType _drawType, int _expStive)
        {
            // The self-requeuing tick task is queued only once, so repeated starts reuse it.
            if (!isTickTaskAdded)
            {
                isTickTaskAdded = true;
                ALMonoTaskMgr.instance.addMonoTask(new FSMFrameTickTask(this.fms));
            }
            // Init, SetData and RestartFSM are called in this order on each start, so the machine
            // is reset before the new cards are loaded and run.
            fms.Init();
            fms.SetData(_heroListData, _drawType, _expStive);
            fms.RestartFSM();
            // Activity draws skip this, so the altar window is changed only for normal, senior and
            // chest draws.
            if (_drawType != EnumAltarType.Activity)
            {
                SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.PlayTween(false);
                SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.SetGoListShow(false);
            }
        }


        /// <summary>
        /// True when either free-draw time has been reached. Each delta is cast to int, so
        /// sub-second fractions are dropped before the non-positive test.
        /// </summary>
        public bool IsFreeDrawCard()
        {
            int time = (int)TimeUtil.GetDeltaTimeInSeconds(freeSecTime, TimeUtil.GetCurrentTimeByClient());
            int normalTime = (int)TimeUtil.GetDeltaTimeInSeconds(normalFreeSecTime, TimeUtil.GetCurrentTimeByClient());
            return (time <= 0 || normalTime <= 0);
        }



        public void Send_027_001_AltarInfo()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_027_001_AltarInfo.make_027_001_AltarInfo());
        }

        /// <summary>
        /// 027_002_AltarHero 摇水晶
        /// </summary>
        public bool Send_027_002_AltarHero(EnumAltarType _drawType,DrawTimesType _drawTimesType)
        {
            // A draw request is blocked entirely while canContinueClick is false.
            if (!canContinueClick)
            {
                return false;
            }

            //免费情况
            if (_drawType == EnumAltarType.Normal && _drawTimesType == DrawTimesType.Once && normalFreeSecTime <= TimeUtil.GetCurrentTimeByClient())
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_027_002_AltarHero.make_027_002_AltarHero(_drawType, _drawTimesType));
                return true;
            }
            if (_drawType == EnumAltarType.Senior && _drawTimesType == DrawTimesType.Once && freeSecTime <= TimeUtil.GetCurrentTimeByClient())
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_027_002_AltarHero.make_027_002_AltarHero(_drawType, _drawTimesType));
                return true;
            }
            

            // 消耗道具达到足够的数量
            int num = 0;
            // Only Once and Ten set a count. Any other value leaves num at 0, so the item check
            // asks for zero scrolls.
            switch (_drawTimesType)
            {
                case DrawTimesType.Once:
                    num = 1;
                    break;
                case DrawTimesType.Ten:
                    num = 10;
                    break;
            }

            switch (_drawType)
            {
                case EnumAltarType.Normal:
                    // Normal draws can be paid only with scrolls. When there are too few, a tip
                    // names the missing item.
                    if (!Singleton<ItemMgr>.instance.IsEnough(DmConstant.BasicAltarReelId, num))
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem", SLGLanguageSqlite.instance.GetLanguage(ItemTable.ItemsByKey(DmConstant.BasicAltarReelId).NameKey)));
                        return false;
                    }
                    break;
                case EnumAltarType.Senior:
                    // Senior prices come from altar row 2. Example: a Ten draw uses
                    // Item2tenTimesPrice.
                    int       costDiamondNum = num == 1 ? AltarDocTable.AltarDocsByKey(2).Item2oncePrice : AltarDocTable.AltarDocsByKey(2).Item2tenTimesPrice;
                    // The prompt opens only when both payments fail. Enough scrolls or enough
                    // diamonds alone lets the request go out.
                    if (!Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorAltarReelId, num)&& !Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, costDiamondNum))
                    {
                        // The confirm callback opens the recharge gift-bag list.
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"), () => { SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null); }, null, true);
                        return false;
                    }
                    break;
            }

            WCGGSClientListener.instance.sendMesByLog(GCWriter_027_002_AltarHero.make_027_002_AltarHero(_drawType, _drawTimesType));

            return true;
        }
        /// <summary>
        /// 027_003_AltarFetch  宝箱
        /// </summary>
        public void Send_027_003_AltarFetch()
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_027_003_AltarFetch.make_027_003_AltarFetch());
        }


        /// <summary>
        /// 028_015_ActivityAltarHero
        /// </summary>
        public bool Send_028_015_ActivityAltarHero( DrawTimesType _drawTimesType)
        {
            if (!canContinueClick)
            {
                return false;
            }
            int num = 0;
            switch (_drawTimesType)
            {
                case DrawTimesType.Once:
                    num = 1;
                    break;
                case DrawTimesType.Ten:
                    num = 10;
                    break;
            }
            int       costDiamondNum = num == 1 ? AltarDocTable.AltarDocsByKey(2).Item2oncePrice : AltarDocTable.AltarDocsByKey(2).Item2tenTimesPrice;
            if (!Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorAltarReelId, num)&& !Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Diamond, costDiamondNum))
            {
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("ConfirmLackOfDiamond"), () => { SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null); }, null, true);
                return false;
            }
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_015_ActivityAltarHero.make_028_015_ActivityAltarHero(EnumAltarType.Activity, _drawTimesType));
            return true;
        }




        /// <summary>
        /// 027_001_AltarInfoRes
        /// </summary>
        public void Recv_027_001_AltarInfoRes(GC2GS_027_001_AltarInfoRes _msg)
        {
            // The first message sets preIntergral to the new score. Later ones carry the previous
            // integral. Example: scores 50 then 80 give pre 50/50, then 50/80.
            if (isInitPreIntergral)
            {
                preIntergral = integral;
            }
            else
            {
                isInitPreIntergral = true;
                preIntergral = _msg.getScore();
            }
            integral = _msg.getScore();
            remainNormalTimes = _msg.getRemainFreeTimes();
            remainNormalSec = _msg.getNormalRemainTime();
            remainSeniorSec = _msg.getSeniorRemainTime();
            // Converts remaining seconds to absolute client times, so later checks only compare
            // against the current time.
            freeSecTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(remainSeniorSec);
            normalFreeSecTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(remainNormalSec);
            isFirstSeniorTenTimes = _msg.getIsFirstSeniorTenTimes();
			
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_DRAW, null);

            //更新AltarBubboon
            var model = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Altar);
			SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, model);
            // The unregister just before each register keeps the same handler from being added
            // twice when info messages repeat.
            if (remainNormalSec > 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnNormalFreeDrawTime);
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnNormalFreeDrawTime);
            }
            if (remainSeniorSec > 0)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnSeniorFreeDrawTime);
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnSeniorFreeDrawTime);
            }
        }
        /// <summary>
        /// Runs every second while registered. Once the normal free time passes, it refreshes the
        /// altar bubble and unregisters itself.
        /// </summary>
        private void OnNormalFreeDrawTime(object _obj)
        {
            DateTime time = TimeUtil.GetCurrentTimeByClient();
            
            if (normalFreeSecTime <= time)
            {
                var model = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Altar);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, model);
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnNormalFreeDrawTime);
            }
        }
        /// <summary>
        /// Senior counterpart of OnNormalFreeDrawTime, driven by freeSecTime.
        /// </summary>
        private void OnSeniorFreeDrawTime(object _obj)
        {
            DateTime time = TimeUtil.GetCurrentTimeByClient();
            if (freeSecTime <= time)
            {
                var model = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Altar);
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, model);
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnSeniorFreeDrawTime);
            }
        }





        /// <summary>
        /// 027_002_AltarHeroRes
        /// </summary>
        public void Recv_027_002_AltarHeroRes(GC2GS_027_002_AltarHeroRes _msg)
        {
            // Cleared on every reply, success or failure.
            clickProtol = false;

            if (_msg.getResultCode() == 0)
            {
                // Only result code 0 starts the draw animation. Any other code looks up an
                // "ErrorSummon_" text suffixed with that code.
                StartDrawCardFSM(_msg.getCard(), (EnumAltarType)_msg.getAltarType(), _msg.getExpStive());
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_" + _msg.getResultCode()));
            }
        }
        /// <summary>
        /// 027_003_AltarFetchRes
        /// </summary>
        public void Recv_027_003_AltarFetch(GC2GS_027_003_AltarFetchRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                // Chest prizes use the same machine with type None and 0 exp. None is not
                // Activity, so the altar window is still changed.
                StartDrawCardFSM(_msg.getPrize(), EnumAltarType.None, 0);

            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummonBox_" + _msg.getResultCode()));
            }
        }
        /// <summary>
        /// 028_015_ActivityAltarHeroRes
        /// </summary>
        public void Recv_028_015_ActivityAltarHeroRes ( GC2GS_028_015_ActivityAltarHeroRes  _msg )
        {
            if (_msg.getResultCode() == 0)
            {
                StartDrawCardFSM(_msg.getCard(), (EnumAltarType)_msg.getAltarType(), _msg.getExpStive());
                // Unlike the altar reply, an activity reply also broadcasts UPDATE_DRAW after
                // starting the machine.
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_DRAW, null);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ErrorSummon_" + _msg.getResultCode()));
            }
        }
    }
}
