/*
 * Shows one recharge gift's details, runs its countdown and starts an SDK purchase. OpenWnd stores
 * the gift and shows the window. _onShowWnd subscribes updateTime to the per-second timer and
 * calls InitData, and _onHideWnd unsubscribes it, keeping the pair balanced across show and hide.
 * InitData fills price, name, diamonds and rewards from the SDK goods config, falls back to
 * GiftDocTable when that config has no entry, and sets isUpdateTime and isRealTime, which
 * updateTime reads each tick. A successful purchase hides the window and asks RechargeGiftMgr to
 * protect that gift's timeout.
 */
using GarvaFen;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Object = UnityEngine.Object;

using GC2GS;
using SLGGame.RefData;
using System;

namespace SLGGame
{
	public partial class GuiWndRechargeGiftBagDetails : SLGBasicUIWnd<GuiWndRechargeGiftBagDetails,GuiMonoRechargeGiftBagDetails>
    {
        public GuiWndRechargeGiftBagDetails() : base(EALUIWndLayer.NORMAL)
        {
            rewardIdList = new List<int>();
            rewardNumList = new List<int>();
        }

        #region override
        #region 静态参数
        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoRechargeGiftBagDetails.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoRechargeGiftBagDetails.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
        #endregion

        protected override void _onDiscard()
        {
            if(null != rewardGird)
            {
                rewardGird.discard();
            }
            rewardGird = null;

            if(null != bgImg)
            {
                bgImg.discard();
                bgImg = null;
            }
        }
        protected override void _onHideWnd()
        {
            // Clearing the flag and unregistering together stop updateTime from writing to a
            // hidden window.
            isUpdateTime = false;
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, updateTime);

            if (null != rewardGird)
            {
                rewardGird.hideWnd();
            }
        }
        protected override void _onReset()
        {
            if(null != rewardGird)
            {
                rewardGird.resetWnd();
            }

            if(null != bgImg)
            {
                bgImg.discardTexture();
            }
        }
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, updateTime);

            // Without a gift, InitData is skipped and the widgets keep their previous content.
            if (null != gift)
            {
                InitData();
            }
        }
        protected override void _onWndInitDone()
        {
            if (Object.ReferenceEquals(null, wnd))
            {
                return;
            }

            bgImg = new WCGGuiWndSprite(wnd.bgImg);

            rewardGird = new GuiWndRechargeGiftBagDetailsGrid(wnd.grid);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.buyBtn, OnClickBuyBtn);
        }
        #endregion override

        #region ui
        private void OnClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }

        private void OnClickBuyBtn(GameObject _go)
        {
            var giftInfo = GiftDocTable.GiftDocsByKey(gift.getGiftId());
            var goodsInfo = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(gift.getGiftId());

            // The purchase starts only when SDK goods info exists and RechargeGiftMgr does not
            // report the gift as timed out. Either failure ends in the same log line.
            if (null != goodsInfo && Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(giftInfo.Id) == false)
            {
                // Arguments in order: SDK price, diamond count and gift id as strings, localized
                // gift name, SDK goods id, an empty string, and the callback.
                WCGSingleton<WCGSDKAPIPayMgr>.instance.buy(goodsInfo.recharge_price, giftInfo.DiamondNum.ToString(), giftInfo.Id.ToString(),
                    SLGLanguageSqlite.instance.getLanguage(giftInfo.Name), goodsInfo.sdkGoodsId, string.Empty, BuyGiftCallBack);
            }
            else
            {
                Debug.LogError("找不到SDK商品信息");
            }
        }

        private void BuyGiftCallBack(bool _value,string _id)
        {
            // A failed purchase does nothing and leaves the window open.
            if(_value) 
            {
                hideWnd();

                int goodsId = 0;
                // A non-numeric id leaves goodsId at 0, which is then passed on as is.
                int.TryParse(_id, out goodsId);

                Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(goodsId);
            }
        }
        #endregion ui

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
            // Kept in sdkGoodsInfo for the branches below. The buy handler looks the goods info up
            // again instead of reading this field.
            sdkGoodsInfo = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(gift.getGiftId());

            GiftDoc giftInfo = GiftDocTable.GiftDocsByKey(gift.getGiftId());
            
            // Only the first background entry is used.
            bgImg.setTexture(giftInfo.Background(0).Value.MainId, giftInfo.Background(0).Value.SubId);

            // Monthly and first-pay gifts have no countdown. The time label is hidden and
            // updateTime returns at its first check.
            if(giftInfo.Type == EnumGiftType.Month || giftInfo.Type == EnumGiftType.FirstPay)
            {
                ALUGUICommon.setGameObjEnable(wnd.timeTxt, false);
                isUpdateTime = false;
            }
            else
            {
                isUpdateTime = true;
                // isRealTime picks the countdown source for both this first display and every
                // updateTime tick.
                isRealTime = RechargeGiftMgr.instance.IsHaveGiftTimeData(giftInfo.Id);

                ALUGUICommon.setGameObjEnable(wnd.timeTxt, true);

                if (isRealTime)
                {
                    // Seconds from the client's current time to the stored gift time, via
                    // GetDeltaTimeInSeconds. The result is clamped at zero so an expired gift
                    // shows 0 rather than a negative value.
                    remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(RechargeGiftMgr.instance.GetRechargeGiftTimeData(giftInfo.Id), TimeUtil.GetCurrentTimeByClient());
                    if(remainTime < 0)
                    {
                        remainTime = 0;
                    }
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(remainTime, false));
                }
                else
                {
                    // Without stored time data, the label counts down to the end of the current
                    // local hour. At 14:37:20 it shows 00:22:39, from 59-37 and 59-20, each padded
                    // to two digits.
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Format("00:{0}:{1}", (59 - System.DateTime.Now.Minute).ToString("d2"), (59 - System.DateTime.Now.Second).ToString("d2")));
                }
            }

            // The two lists are parallel: the id at index i pairs with the count at index i.
            // Personal rewards come first and guild rewards after them.
            rewardIdList.Clear();
            rewardNumList.Clear();

            if(null != sdkGoodsInfo)
            {
                ALUGUICommon.setLabelTxt(wnd.priceTxt, sdkGoodsInfo.getShowPrice());
                ALUGUICommon.setLabelTxt(wnd.diamondNumTxt, sdkGoodsInfo.gem_count);
                ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.getLanguage(sdkGoodsInfo.goods_name));

                if(null != sdkGoodsInfo.reward_list)
                {
                    for (int rewardindex = 0; rewardindex < sdkGoodsInfo.reward_list.Count; rewardindex++)
                    {
                        rewardIdList.Add((int)(sdkGoodsInfo.reward_list[rewardindex].uniform_id));
                        rewardNumList.Add(sdkGoodsInfo.reward_list[rewardindex].num);
                    }
                }
                
                if(null != sdkGoodsInfo.guildReward_list)
                {
                    for (int guildRewardindex = 0; guildRewardindex < sdkGoodsInfo.guildReward_list.Count; guildRewardindex++)
                    {
                        rewardIdList.Add((int)(sdkGoodsInfo.guildReward_list[guildRewardindex].uniform_id));
                        rewardNumList.Add(sdkGoodsInfo.guildReward_list[guildRewardindex].num);
                    }
                }
            }
            else
            {
                // Fallback path: the price label shows an error text, and diamonds, name and
                // rewards come from the gift table.
                ALUGUICommon.setLabelTxt(wnd.priceTxt, "找不到SDK商品信息");

                ALUGUICommon.setLabelTxt(wnd.diamondNumTxt, giftInfo.DiamondNum);
                ALUGUICommon.setLabelTxt(wnd.nameTxt, SLGLanguageSqlite.instance.getLanguage(giftInfo.Name));

                for (int rewardindex = 0; rewardindex < giftInfo.ItemLength; rewardindex++)
                {
                    rewardIdList.Add((giftInfo.Item(rewardindex).Value.ItemId));
                    rewardNumList.Add(giftInfo.Item(rewardindex).Value.ItemNum);
                }

                for (int guildRewardindex = 0; guildRewardindex < giftInfo.GuildRewardLength; guildRewardindex++)
                {
                    rewardIdList.Add((giftInfo.GuildReward(guildRewardindex).Value.ItemId));
                    rewardNumList.Add(giftInfo.GuildReward(guildRewardindex).Value.ItemNum);
                }   
            }
            
            if (null != rewardGird)
            {
                rewardGird.showWnd();
                rewardGird.InitData(rewardIdList, rewardNumList, true, true);
            }

            // Only monthly gifts get GiftbagExplain2; every other type, first-pay included, gets
            // GiftbagExplain1.
            if (giftInfo.Type == EnumGiftType.Month)
            {
                ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.getLanguage("GiftbagExplain2"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.desTxt, SLGLanguageSqlite.instance.getLanguage("GiftbagExplain1"));
            }
        }

        /// <summary>
        /// 打开界面
        /// </summary>
        /// <param name="_gift"></param>
        public void OpenWnd(GC2GS_GiftInfo _gift)
        {
            // gift must be set before showWnd, since _onShowWnd reads it to decide whether to call
            // InitData.
            gift = _gift;

            showWnd();
        }

        /// <summary>
        /// 刷新时间
        /// </summary>
        /// <param name="_objs"></param>
        private void updateTime(object _objs)
        {
            if (!isUpdateTime)
            {
                return;
            }

            // The remaining time is recomputed from the stored time on each tick rather than
            // decremented, so a missed tick does not make the display drift.
            if (isRealTime)
            {
                remainTime = (int)TimeUtil.GetDeltaTimeInSeconds(RechargeGiftMgr.instance.GetRechargeGiftTimeData(gift.getGiftId()), TimeUtil.GetCurrentTimeByClient());
                if (remainTime < 0)
                {
                    remainTime = 0;
                }
                ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity(remainTime, false));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.timeTxt, string.Format("00:{0}:{1}", (59 - System.DateTime.Now.Minute).ToString("d2"), (59 - System.DateTime.Now.Second).ToString("d2")));
            }
        }
    }
}
