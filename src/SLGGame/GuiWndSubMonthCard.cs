/*
 * Drives a two-panel monthly-card screen (hero card and king card) plus a hero-card picker. Each
 * panel refresh reads the card's daily-reward table entry, its SDK goods info and its stage from
 * RechargeGiftMgr, then switches between a not-bought and a bought layout and fills one of two
 * reward grids. Buy buttons start an SDK payment and pass the returned id to a timeout guard on
 * success; claim and hero-select buttons send requests to the game server. Child grids and sprites
 * are built in _onWndInitDone and released in _onDiscard, so the refresh and click methods rely on
 * init having run first.
 */
using System.Collections.Generic;
using GarvaFen;
using ArkCrossEngine;
using WCGGuiWnd;

namespace SLGGame
{
    //月卡（充值礼包月卡界面）
    public partial class GuiWndSubMonthCard : _ATALBasicUISubWnd<GuiMonoSubMonthCard>
    {
        /// <summary>
        /// Default card ids; OpenWnd overwrites them before showing, and the refreshes and click
        /// handlers all read these two fields.
        /// </summary>
        public GuiWndSubMonthCard(GuiMonoSubMonthCard _wnd) : base(_wnd)
        {
            heroMonthlyCardId = 60001;
            kingMonthlyCardId = 60002;
        }
        
        /// <summary>
        /// Wraps the mono's widgets in child objects and binds clicks. With a null wnd it returns
        /// before creating anything, leaving every child field null, which _onDiscard tolerates
        /// through its null checks.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if(null == wnd)
            {
                return;
            }
            // The first grid of each card is filled only in stage 0, the not-bought layout; the
            // second grid is used for stages 1 and 2.
            heroMonthlyCardRewardGrid = new GuiWndRechargeGiftBagDetailsGrid(wnd.heroMonthCardRewardGrid);
            kingMonthlyCardRewardGrid = new GuiWndRechargeGiftBagDetailsGrid(wnd.kingMonthCardRewardGrid);
            heroMonthlyCardRewardGrid2 = new GuiWndRechargeGiftBagDetailsGrid(wnd.heroMonthCardRewardGrid2);
            kingMonthlyCardRewardGrid2 = new GuiWndRechargeGiftBagDetailsGrid(wnd.kingMonthCardRewardGrid2);
            
            heroSelectGrid = new GUIWndMonthlyCardHeroSelectGrid(wnd.heroSelectGrid);
            
            heroCardIcon = new WCGGuiWndSprite(wnd.heroCardIconImg);
            heroCardFrame = new WCGGuiWndSprite(wnd.heroCardFrameImg);
            
            ALUGUICommon.combineBtnClick(wnd.heroMonthCardBuyBtn,OnClickHeroMonthCardBuyBtn);
            ALUGUICommon.combineBtnClick(wnd.kingMonthCardBuyBtn, OnClickKingMonthCardBuyBtn);
            
            ALUGUICommon.combineBtnClick(wnd.heroMonthCardGetDailyRewardBtn, OnClickHeroMonthlyCardRewardBtn);
            ALUGUICommon.combineBtnClick(wnd.kingMonthCardGetDailyRewardBtn, OnClickKingMonthlyCardRewardBtn);
            
            ALUGUICommon.combineBtnClick(wnd.heroCardBtn, OnClickHeroCardBtn);
            // The empty slot and the filled hero card both open the picker handler, so the picker
            // can be reached whether or not a hero is chosen yet.
            ALUGUICommon.combineBtnClick(wnd.heroCardNullGo, OnClickHeroCardBtn);
            ALUGUICommon.combineBtnClick(wnd.selectHeroBtn, OnClickSelectHeroBtn);
        }
        
        /// <summary>
        /// Both panels are rebuilt on every show, and the picker is closed so it never stays open
        /// from an earlier showing.
        /// </summary>
        protected override void _onShowWnd()
        {
            RefreshHeroMonthlyCardInfo();
            RefreshKingMonthlyCardInfo();
            ALUGUICommon.setGameObjEnable(wnd.selectHeroGo, false);
        }
        
        protected override void _onHideWnd()
        {
            
        }

        

        protected override void _onReset()
        {
        }

        /// <summary>
        /// Each child is discarded and its reference cleared, so a repeated discard finds only
        /// nulls and does nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            if (heroMonthlyCardRewardGrid != null)
            {
                heroMonthlyCardRewardGrid.discard();
            }
            heroMonthlyCardRewardGrid = null;
            if (kingMonthlyCardRewardGrid != null)
            {
                kingMonthlyCardRewardGrid.discard();               
            }
            kingMonthlyCardRewardGrid = null;
            if (heroMonthlyCardRewardGrid2 != null)
            {
                heroMonthlyCardRewardGrid2.discard();
            }
            heroMonthlyCardRewardGrid2 = null;
            if (kingMonthlyCardRewardGrid2 != null)
            {
                kingMonthlyCardRewardGrid2.discard();               
            }
            kingMonthlyCardRewardGrid2 = null;
            
            if (heroSelectGrid != null)
            {
                heroSelectGrid.discard();
                heroSelectGrid = null;
            }
            if (heroCardIcon != null)
            {
                heroCardIcon.discard();
            }
            heroCardIcon = null;
            if (heroCardFrame != null)
            {
                heroCardFrame.discard();
            }
            heroCardFrame = null;
        }
        
    
        //刷新战神月卡信息
        public void RefreshHeroMonthlyCardInfo()
        {
            //刷新时用到的信息
            heroMonthlyCardRefdata = SLGGame.RefData.MonthGiftTable.MonthGiftsByKey(heroMonthlyCardId);
            // Cached in a field because OnClickHeroMonthCardBuyBtn reads it; a null result selects
            // the no-price branch below and also blocks buying.
            heroMonthlyCardGoodsInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(heroMonthlyCardId);

            // Stage 0 shows the price and the first grid; stages 1 and 2 show the bought layout
            // with the claimed count and the second grid, differing only in whether the claim
            // button is visible. Any other value leaves the widgets as they were.
            int stage = RechargeGiftMgr.instance.GetMonthlyCardStage(heroMonthlyCardId);//当前阶段；0为未购买；1为发放奖励；2为已领取
            int rewardCount = RechargeGiftMgr.instance.GetMonthlyCardRewardCount(heroMonthlyCardId);//已经领取的奖励次数

            // Parallel lists: index i in both refers to the same daily reward, e.g. rewards (A,5)
            // and (B,2) give items [A,B] and counts [5,2].
            List<int> _items = new List<int>();
            List<int> _counts = new List<int>();
            for (int i = 0; i < heroMonthlyCardRefdata.DailyRewardLength; ++i )
            {
                _items.Add(heroMonthlyCardRefdata.DailyReward(i).Value.ItemId);
                _counts.Add(heroMonthlyCardRefdata.DailyReward(i).Value.ItemNum);
            }

            if(heroMonthlyCardGoodsInfo != null)//有相应的SDK价格数据
            {
                if (stage == 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardNotBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardHaveBuyGo, false);
                    // The display price string comes from the SDK goods info, not from the reward
                    // table.
                    ALUGUICommon.setLabelTxt(wnd.heroMonthCardPriceTxt, heroMonthlyCardGoodsInfo.getShowPrice());
                    // Hidden by default; only when the card id is 60003 and goods 60001 has info
                    // is it shown, with that goods' price.
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardFirstBuyPriceTxt, false);
                    if(heroMonthlyCardId == 60003)
                    {
                        WCGPHPGameGoodsInfoConfig goodsInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(60001);
                        if (goodsInfo != null)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.heroMonthCardFirstBuyPriceTxt, true);
                            ALUGUICommon.setLabelTxt(wnd.heroMonthCardFirstBuyPriceTxt, goodsInfo.getShowPrice());
                            
                        }
                    }
                    heroMonthlyCardRewardGrid.showWnd();
                    // Show, fill, then scroll to the top so a reused grid starts at its first
                    // item.
                    heroMonthlyCardRewardGrid.InitData(_items,_counts,true);
                    heroMonthlyCardRewardGrid.moveToTop();
                }
                else if (stage == 1)
                {
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardGetDailyRewardBtn, true);
                    // For rewardCount 3 the label reads "(3/30)"; the 30 is fixed text, not read
                    // from data.
                    ALUGUICommon.setLabelTxt(wnd.heroMonthCardRewardCount, "(" + rewardCount + "/30)");
                    heroMonthlyCardRewardGrid2.showWnd();
                    heroMonthlyCardRewardGrid2.InitData(_items, _counts, true); 
                    heroMonthlyCardRewardGrid2.moveToTop();
                }
                else if (stage == 2)
                {
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardGetDailyRewardBtn, false);
                    ALUGUICommon.setLabelTxt(wnd.heroMonthCardRewardCount, "(" + rewardCount + "/30)");
                    heroMonthlyCardRewardGrid2.showWnd();
                    heroMonthlyCardRewardGrid2.InitData(_items, _counts, true);
                    heroMonthlyCardRewardGrid2.moveToTop();
                }
            }
            else//没有相应的SDK价格数据
            {
                // Same layouts as above, but fixed text stands in for the SDK price.
                if (stage == 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardNotBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardHaveBuyGo, false);
                    ALUGUICommon.setLabelTxt(wnd.heroMonthCardPriceTxt, "没有SDK价格数据");
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardFirstBuyPriceTxt, false); 
                    if(heroMonthlyCardId == 60003)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.heroMonthCardFirstBuyPriceTxt, true);
                        // Fixed text replaces the first-buy price here, since no goods info is
                        // read in this branch.
                        ALUGUICommon.setLabelTxt(wnd.heroMonthCardFirstBuyPriceTxt, "这个价格就比较贵了");
                    }

                    heroMonthlyCardRewardGrid.showWnd();
                    heroMonthlyCardRewardGrid.InitData(_items, _counts, true);
                    heroMonthlyCardRewardGrid.moveToTop();
                }
                else if (stage == 1)
                {
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardGetDailyRewardBtn, true);
                    ALUGUICommon.setLabelTxt(wnd.heroMonthCardRewardCount, "(" + rewardCount + "/30)");
                    heroMonthlyCardRewardGrid2.showWnd();
                    heroMonthlyCardRewardGrid2.InitData(_items, _counts, true);
                    heroMonthlyCardRewardGrid2.moveToTop();
                }
                else if (stage == 2)
                {
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.heroMonthCardGetDailyRewardBtn, false);
                    ALUGUICommon.setLabelTxt(wnd.heroMonthCardRewardCount, "(" + rewardCount + "/30)");
                    heroMonthlyCardRewardGrid2.showWnd();
                    heroMonthlyCardRewardGrid2.InitData(_items, _counts, true); 
                    heroMonthlyCardRewardGrid2.moveToTop();
                }
            }
        }

        //刷新帝王月卡信息
        public void RefreshKingMonthlyCardInfo()
        {
            //刷新时用到的信息
            kingMonthlyCardRefdata = SLGGame.RefData.MonthGiftTable.MonthGiftsByKey(kingMonthlyCardId);
            // Cached for OnClickKingMonthCardBuyBtn; null selects the no-price branch and blocks
            // buying.
            kingMonthlyCardGoodsInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(kingMonthlyCardId);

            // Same stage mapping as the hero card: 0 not-bought layout, 1 and 2 bought layout,
            // with the claim button shown only in 1.
            int stage = RechargeGiftMgr.instance.GetMonthlyCardStage(kingMonthlyCardId);//当前阶段；0为未购买；1为发放奖励；2为已领取
            int rewardCount = RechargeGiftMgr.instance.GetMonthlyCardRewardCount(kingMonthlyCardId);//已经领取的奖励次数

            List<int> _items = new List<int>();
            List<int> _counts = new List<int>();
            for (int i = 0; i < kingMonthlyCardRefdata.DailyRewardLength; ++i)
            {
                _items.Add(kingMonthlyCardRefdata.DailyReward(i).Value.ItemId);
                _counts.Add(kingMonthlyCardRefdata.DailyReward(i).Value.ItemNum);
            }
            
            if (kingMonthlyCardGoodsInfo != null)
            {
                if (stage == 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardNotBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardHaveBuyGo, false);
                    ALUGUICommon.setLabelTxt(wnd.kingMonthCardPriceTxt, kingMonthlyCardGoodsInfo.getShowPrice());
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardFirstBuyPriceTxt, false);
                    // Hidden by default; shown only for card id 60004 when goods 60002 has info,
                    // with that goods' price.
                    if (kingMonthlyCardId == 60004)
                    {
                        WCGPHPGameGoodsInfoConfig goodsInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(60002);
                        if (goodsInfo != null)
                        {
                            ALUGUICommon.setGameObjEnable(wnd.kingMonthCardFirstBuyPriceTxt, true);
                            ALUGUICommon.setLabelTxt(wnd.kingMonthCardFirstBuyPriceTxt, goodsInfo.getShowPrice());
                        }
                    }
                    kingMonthlyCardRewardGrid.showWnd();
                    kingMonthlyCardRewardGrid.InitData(_items, _counts, true);
                    kingMonthlyCardRewardGrid.moveToTop();
                }
                else if (stage == 1)
                {
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardGetDailyRewardBtn, true);
                    ALUGUICommon.setLabelTxt(wnd.kingMonthCardRewardCount, "(" + rewardCount + "/30)");
                    kingMonthlyCardRewardGrid2.showWnd();
                    kingMonthlyCardRewardGrid2.InitData(_items, _counts, true);
                    kingMonthlyCardRewardGrid2.moveToTop();

                }
                else if (stage == 2)
                {
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardGetDailyRewardBtn, false);
                    ALUGUICommon.setLabelTxt(wnd.kingMonthCardRewardCount, "(" + rewardCount + "/30)");
                    kingMonthlyCardRewardGrid2.showWnd();
                    kingMonthlyCardRewardGrid2.InitData(_items, _counts, true);
                    kingMonthlyCardRewardGrid2.moveToTop();
                }
            }
            else//没有相应的SDK价格数据
            {
                // Mirrors the priced branch with fixed text in place of the SDK price.
                if (stage == 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardNotBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardHaveBuyGo, false);
                    ALUGUICommon.setLabelTxt(wnd.kingMonthCardPriceTxt, "没有SDK价格数据");
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardFirstBuyPriceTxt, false);
                    if (kingMonthlyCardId == 60004)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.kingMonthCardFirstBuyPriceTxt, true);
                        ALUGUICommon.setLabelTxt(wnd.kingMonthCardFirstBuyPriceTxt, "这个价格就比较贵了");
                    }
                    kingMonthlyCardRewardGrid.showWnd();
                    kingMonthlyCardRewardGrid.InitData(_items, _counts, true);
                    kingMonthlyCardRewardGrid.moveToTop();
                }
                else if (stage == 1)
                {
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardGetDailyRewardBtn, true);
                    ALUGUICommon.setLabelTxt(wnd.kingMonthCardRewardCount, "(" + rewardCount + "/30)");
                    kingMonthlyCardRewardGrid2.showWnd();
                    kingMonthlyCardRewardGrid2.InitData(_items, _counts, true);
                    kingMonthlyCardRewardGrid2.moveToTop();

                }
                else if (stage == 2)
                {
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardNotBuyGo, false);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardHaveBuyGo, true);
                    ALUGUICommon.setGameObjEnable(wnd.kingMonthCardGetDailyRewardBtn, false);
                    ALUGUICommon.setLabelTxt(wnd.kingMonthCardRewardCount, "(" + rewardCount + "/30)");
                    kingMonthlyCardRewardGrid2.showWnd();
                    kingMonthlyCardRewardGrid2.InitData(_items, _counts, true);
                    kingMonthlyCardRewardGrid2.moveToTop();
                }
            }

            // The hero slot is refreshed only from here, so it updates whenever the king panel
            // does, including on every show.
            RefreshHeroCard();
        }

        /// <summary>
        /// A MonthlyCardHeroCardId of 0 means no hero is chosen: the empty slot is shown and the
        /// card button hidden. Otherwise the same id is looked up in both the actor table (icon,
        /// name) and the item table (quality for frame and name).
        /// </summary>
        public void RefreshHeroCard()
        {
            if(RechargeGiftMgr.instance.MonthlyCardHeroCardId == 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.heroCardNullGo, true);
                ALUGUICommon.setGameObjEnable(wnd.heroCardBtn, false);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.heroCardNullGo, false);
                ALUGUICommon.setGameObjEnable(wnd.heroCardBtn, true);

                RefData.Actor _actorData = SLGGame.RefData.ActorTable.ActorsByKey(RechargeGiftMgr.instance.MonthlyCardHeroCardId);
                heroCardIcon.setTexture(_actorData.Icon.Value.MainId,_actorData.Icon.Value.SubId);
                RefData.Item _itemData = SLGGame.RefData.ItemTable.ItemsByKey(RechargeGiftMgr.instance.MonthlyCardHeroCardId);
                // The frame sprite is the fragment texture for the item's quality.
                heroCardFrame.setTexture(ItemMgr.instance.GetItemFragmentTexture(_itemData.Quality).MainId, ItemMgr.instance.GetItemFragmentTexture(_itemData.Quality).SubId);
                // The table is indexed by quality minus 2, e.g. quality 4 reads entry 2. A nonzero
                // result is appended after "*", so name X with 3 becomes "X*3" before quality
                // formatting; 0 shows the bare name.
                int num = SLGGame.RefData.GeneralTable.Instance.MonthHeroNum((sbyte)_itemData.Quality - 2);
                if (num != 0)
                {
                    //名字按照规则上*号
                    ALUGUICommon.setLabelTxt(wnd.heroCardNameTxt, TransitionUtil.GetQualityString(_itemData.Quality,
                        SLGLanguageSqlite.instance.GetLanguage(_actorData.Name) + "*" + num));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.heroCardNameTxt, TransitionUtil.GetQualityString(_itemData.Quality,
                        SLGLanguageSqlite.instance.GetLanguage(_actorData.Name)));
                }
                
                
            }
        }

        /// <summary>
        /// Buying acts only in stage 0; later stages ignore the click. It also needs the goods info
        /// cached by the last refresh and IsRechargeGiftTimeOut false for this card, otherwise it
        /// only logs an error.
        /// </summary>
        private void OnClickHeroMonthCardBuyBtn(UnityEngine.GameObject _obj)
        {
            int stage = RechargeGiftMgr.instance.GetMonthlyCardStage(heroMonthlyCardId);//当前阶段；0为未购买；1为发放奖励；2为已领取
            if (stage == 0)
            {
                if (heroMonthlyCardGoodsInfo != null && !RechargeGiftMgr.instance.IsRechargeGiftTimeOut(heroMonthlyCardId))
                {
                    // Passes the SDK price, gem count and card id as strings, the goods name, the
                    // SDK goods id and an empty extra field; the callback receives a success flag
                    // and an id string.
                    WCGSDKAPIPayMgr.instance.buy(heroMonthlyCardGoodsInfo.recharge_price, heroMonthlyCardGoodsInfo.gem_count.ToString(), heroMonthlyCardId.ToString(), heroMonthlyCardGoodsInfo.getName(), heroMonthlyCardGoodsInfo.sdkGoodsId,string.Empty,BuyGiftCallBack1);
                }
                else
                {
                    UnityEngine.Debug.LogError("找不到SDK商品信息");
                }
            }
        }
        /// <summary>
        /// On success the id string is parsed and passed to SetRechargeGiftTimeOutProtect; if it
        /// does not parse, TryParse leaves id at 0 and 0 is passed. A failed purchase does nothing.
        /// </summary>
        void BuyGiftCallBack1(bool _value,string _id)
        {
            if (_value)
            {
                int id = 0;
                int.TryParse(_id, out id);
                RechargeGiftMgr.instance.SetRechargeGiftTimeOutProtect(id);
            }
        }
        /// <summary>
        /// Same handling as BuyGiftCallBack1, bound to king card purchases.
        /// </summary>
        void BuyGiftCallBack2(bool _value, string _id)
        {
            if (_value)
            {
                int id = 0;
                int.TryParse(_id, out id);
                RechargeGiftMgr.instance.SetRechargeGiftTimeOutProtect(id);
            }
        }

        /// <summary>
        /// Mirrors the hero buy: only in stage 0, only with cached goods info and no active timeout
        /// for this card.
        /// </summary>
        private void OnClickKingMonthCardBuyBtn(UnityEngine.GameObject _obj)
        {
            int stage = RechargeGiftMgr.instance.GetMonthlyCardStage(kingMonthlyCardId);//当前阶段；0为未购买；1为发放奖励；2为已领取
            if (stage == 0)
            {
                if (kingMonthlyCardGoodsInfo != null && !RechargeGiftMgr.instance.IsRechargeGiftTimeOut(kingMonthlyCardId))
                {
                    WCGSDKAPIPayMgr.instance.buy(kingMonthlyCardGoodsInfo.recharge_price, kingMonthlyCardGoodsInfo.gem_count.ToString(), kingMonthlyCardId.ToString(), kingMonthlyCardGoodsInfo.getName(), kingMonthlyCardGoodsInfo.sdkGoodsId,string.Empty,BuyGiftCallBack2);
                }
                else
                {
                    UnityEngine.Debug.LogError("找不到SDK商品信息");
                }
            }
        }

        //领取当天的战神月卡奖励
        private void OnClickHeroMonthlyCardRewardBtn(UnityEngine.GameObject _obj)
        {
            // Claiming works only in stage 1. The card id is stored on RechargeGiftMgr before the
            // request is sent, so it is already set when any reply is handled.
            int stage = RechargeGiftMgr.instance.GetMonthlyCardStage(heroMonthlyCardId);//当前阶段；0为未购买；1为发放奖励；2为已领取
            if (stage == 1)
            {
                RechargeGiftMgr.instance.MonthlyCardDailyRewardId = heroMonthlyCardId;
                WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_004_GainMonthGiftItems(heroMonthlyCardId));
            }
        }

        //领取当天的帝王月卡奖励
        private void OnClickKingMonthlyCardRewardBtn(UnityEngine.GameObject _obj)
        {
            // The king claim also requires a chosen hero card; with id 0 it shows a tip and sends
            // no request.
            int stage = RechargeGiftMgr.instance.GetMonthlyCardStage(kingMonthlyCardId);//当前阶段；0为未购买；1为发放奖励；2为已领取
            if (stage == 1)
            {
                if (RechargeGiftMgr.instance.MonthlyCardHeroCardId == 0)
                {
                    //提示文本很长已拿战神月卡英雄，可免费领取战神月卡的每日奖励，你还拿不可领取
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MonthlyCardinformation2"));
                    return;
                }
                RechargeGiftMgr.instance.MonthlyCardDailyRewardId = kingMonthlyCardId;
                WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_004_GainMonthGiftItems(kingMonthlyCardId));
            }
        }
        /// <summary>
        /// Closes the picker and sends a selection only when the picker holds a nonzero choice that
        /// differs from the current hero, so picking the same hero sends nothing.
        /// </summary>
        void OnClickSelectHeroBtn(UnityEngine.GameObject _obj)
        {
            ALUGUICommon.setGameObjEnable(wnd.selectHeroGo, false);
            if (heroSelectGrid.selectActorId != 0 && heroSelectGrid.selectActorId != RechargeGiftMgr.instance.MonthlyCardHeroCardId)
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_003_SelectHeroCard(heroSelectGrid.selectActorId));
            }
        }
        void OnClickHeroCardBtn(UnityEngine.GameObject _obj)
        {
            // The picker gate uses the king card's stage, not the hero card's: stage 0 shows a tip
            // instead of opening it.
            int _stage = RechargeGiftMgr.instance.GetMonthlyCardStage(kingMonthlyCardId);
            if (_stage == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MonthlyCardinformation1"));
                return;
            }
            ALUGUICommon.setGameObjEnable(wnd.selectHeroGo, true);
            // The list is reloaded on every open so it matches the current data.
            heroSelectGrid.showWnd();
            heroSelectGrid.RefreshListData();
        }

        //打开窗口
        //战神月卡礼包Id//1 帝王月卡礼包Id//2
        public void OpenWnd(int _heroMonthlyCardId,int _kingMonthlyCardId)
        {
            // A 0 argument falls back to the default id, e.g. OpenWnd(0, 60004) uses 60001 and
            // 60004. The ids are set before showWnd so the refreshes in _onShowWnd use them.
            this.heroMonthlyCardId = _heroMonthlyCardId;
            this.kingMonthlyCardId = _kingMonthlyCardId;

            if (this.heroMonthlyCardId == 0)
            {
                this.heroMonthlyCardId = 60001; 
            }
            if (this.kingMonthlyCardId == 0)
            {
                this.kingMonthlyCardId = 60002; 
            }
            showWnd();//打开窗口
        }
    }
}
