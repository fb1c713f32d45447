/*
 * Drives a two-card monthly subscription panel: a hero card and a king card, each with a buy
 * button, a daily-reward claim button, a reward-preview popup and a claimed marker, plus a slot
 * where the player picks a hero for the king card. _onWndInitDone builds the child grids and
 * sprites and binds the buttons. _onShowWnd then refreshes both cards, which loads each card's
 * table row and SDK goods info into fields that the buy and preview handlers read later. Card
 * state comes from RechargeGiftMgr as a stage number per card id. Purchases, claims and hero picks
 * are sent to the pay SDK or the game server, and this class never changes the stages itself.
 * Every method except the property getters first checks its XLua DelegateBridge and, when one is
 * set, hands the whole call to it.
 */
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;

    [Hotfix]
    public partial class GuiWndMonthlyCard : SLGBasicUIWnd<GuiWndMonthlyCard, GuiMonoMonthlyCard>
    {
        /// <summary>
        /// There is one XLua bridge per patchable member, named after it. When a bridge is
        /// non-null, the matching method passes this and its arguments to it and returns before its
        /// own body runs, so a Lua patch replaces that body entirely.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        private static DelegateBridge __Hotfix0_BuyGiftCallBack1;
        private static DelegateBridge __Hotfix0_BuyGiftCallBack2;
        private static DelegateBridge __Hotfix0_OnClickCloseBtn;
        private static DelegateBridge __Hotfix0_OnClickHeroCardBtn;
        private static DelegateBridge __Hotfix0_OnClickHeroMonthlyCardBuyBtn;
        private static DelegateBridge __Hotfix0_OnClickHeroMonthlyCardGiftBtn;
        private static DelegateBridge __Hotfix0_OnClickHeroMonthlyCardRewardBtn;
        private static DelegateBridge __Hotfix0_OnClickHeroTipCloseBtn;
        private static DelegateBridge __Hotfix0_OnClickKingMonthlyCardBuyBtn;
        private static DelegateBridge __Hotfix0_OnClickKingMonthlyCardGiftBtn;
        private static DelegateBridge __Hotfix0_OnClickKingMonthlyCardRewardBtn;
        private static DelegateBridge __Hotfix0_OnClickKingTipCloseBtn;
        private static DelegateBridge __Hotfix0_OnClickSelectHeroBtn;
        private static DelegateBridge __Hotfix0_RefreshHeroCard;
        private static DelegateBridge __Hotfix0_RefreshHeroMonthlyCardInfo;
        private static DelegateBridge __Hotfix0_RefreshKingMonthlyCardInfo;
        private static DelegateBridge __Hotfix0__onDiscard;
        private static DelegateBridge __Hotfix0__onHideWnd;
        private static DelegateBridge __Hotfix0__onReset;
        private static DelegateBridge __Hotfix0__onShowWnd;
        private static DelegateBridge __Hotfix0__onWndInitDone;
        /// <summary>
        /// Places the window on the ADDITION layer and fixes the two card ids. These ids key the
        /// month gift table, the goods config, the stage and reward-count lookups, the buy calls
        /// and the server messages throughout the class. They are assigned before the bridge is
        /// invoked, so a patched constructor sees them already set.
        /// </summary>
        public GuiWndMonthlyCard() : base(EALUIWndLayer.ADDITION)
        {
            this.heroMonthlyCardId = 0xea61;
            this.kingMonthlyCardId = 0xea62;
            if (_c__Hotfix0_ctor == null)
            {
            }
            else
            {
                DelegateBridge bridge = _c__Hotfix0_ctor;
                bridge.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// Completion callback that the hero card buy hands to the pay SDK. When _value is false
        /// nothing happens. On success the id string is parsed and passed to
        /// SetRechargeGiftTimeOutProtect; int.TryParse writes 0 when the string is null or not a
        /// number, so an id of "abc" reaches the manager as 0.
        /// </summary>
        private void BuyGiftCallBack1(bool _value, string _id)
        {
            if (__Hotfix0_BuyGiftCallBack1 == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_BuyGiftCallBack1;
                bridge.__Gen_Delegate_Imp473(this, _value, _id);
                return;
            }
            if (_value)
            {
                int num = 0;
                int.TryParse(_id, out num);
                Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(num);
            }
        }

        /// <summary>
        /// Same body as BuyGiftCallBack1, but the king card buy registers this one, so each card's
        /// callback has its own bridge and can be patched on its own.
        /// </summary>
        private void BuyGiftCallBack2(bool _value, string _id)
        {
            if (__Hotfix0_BuyGiftCallBack2 == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_BuyGiftCallBack2;
                bridge.__Gen_Delegate_Imp473(this, _value, _id);
                return;
            }
            if (_value)
            {
                int num = 0;
                int.TryParse(_id, out num);
                Singleton<RechargeGiftMgr>.instance.SetRechargeGiftTimeOutProtect(num);
            }
        }

        /// <summary>
        /// Closing goes through the base window's OnReturn; no card state is touched here.
        /// </summary>
        private void OnClickCloseBtn(UnityEngine.GameObject _go)
        {
            if (__Hotfix0_OnClickCloseBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickCloseBtn;
                bridge.__Gen_Delegate_Imp325(this, _go);
                return;
            }
            this.OnReturn();
        }

        /// <summary>
        /// The filled hero slot and the empty-slot placeholder share this handler, so it opens hero
        /// selection whether or not a hero is chosen yet.
        /// </summary>
        private void OnClickHeroCardBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickHeroCardBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickHeroCardBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            // Choosing a hero is gated on the king card, not the hero card: at king stage 0 the
            // player only sees the MonthlyCardinformation1 text, and any other stage value opens
            // the selection panel.
            if (Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.kingMonthlyCardId) == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MonthlyCardinformation1"));
            }
            else
            {
                // The panel is enabled before its grid is shown, and RefreshListData runs on every
                // opening rather than once at init.
                ALUGUICommon.setGameObjEnable(this.wnd.selectHeroGo, true);
                this.heroSelectGrid.showWnd();
                this.heroSelectGrid.RefreshListData();
            }
        }

        /// <summary>
        /// Acts only at stage 0. At stage 1 or 2 RefreshHeroMonthlyCardInfo hides this button, and
        /// a click in those stages does nothing.
        /// </summary>
        private void OnClickHeroMonthlyCardBuyBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickHeroMonthlyCardBuyBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickHeroMonthlyCardBuyBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            int monthlyCardStage = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.heroMonthlyCardId);
            if (monthlyCardStage == 0)
            {
                // Relies on heroMonthlyCardGoodsInfo cached by RefreshHeroMonthlyCardInfo, so the
                // window must have been shown first. If that info is null, or
                // IsRechargeGiftTimeOut reports true for this card id, no purchase starts and an
                // error is logged instead.
                if ((this.heroMonthlyCardGoodsInfo != null) && (!Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(this.heroMonthlyCardId)))
                {
                    // Arguments to buy, in order: the recharge price, the gem count as text, the
                    // card id as text, the display name, the SDK goods id, an empty string, and
                    // BuyGiftCallBack1 as the completion callback.
                    LANRARIASingleton<WCGSDKAPIPayMgr>.instance.buy(this.heroMonthlyCardGoodsInfo.recharge_price, this.heroMonthlyCardGoodsInfo.gem_count.ToString(), this.heroMonthlyCardId.ToString(), this.heroMonthlyCardGoodsInfo.getName(), this.heroMonthlyCardGoodsInfo.sdkGoodsId, string.Empty, new Action<bool, string>(this.BuyGiftCallBack1));
                }
                else
                {
                    Debug.LogError("找不到SDK商品信息");
                }
            }
        }

        /// <summary>
        /// Opens the hero card's reward preview from heroMonthlyCardRefdata, which
        /// RefreshHeroMonthlyCardInfo sets, so this also depends on a prior show.
        /// </summary>
        private void OnClickHeroMonthlyCardGiftBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickHeroMonthlyCardGiftBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickHeroMonthlyCardGiftBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            // Two parallel lists are built with index i in itemList matching index i in
            // itemNumList. For example, daily rewards (item A x2, item B x5) become [A, B] and [2,
            // 5].
            List<int> itemList = new List<int>();
            List<int> itemNumList = new List<int>();
            for (int i = 0; i < this.heroMonthlyCardRefdata.DailyRewardLength; i++)
            {
                itemList.Add(this.heroMonthlyCardRefdata.DailyReward(i).Value.ItemId);
                itemNumList.Add(this.heroMonthlyCardRefdata.DailyReward(i).Value.ItemNum);
            }
            // The popup is enabled, then the grid is shown, filled through InitData and scrolled
            // back with moveToTop, so each opening starts at the first reward.
            ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardTipGo, true);
            this.heroMonthlyCardRewardGrid.showWnd();
            this.heroMonthlyCardRewardGrid.InitData(itemList, itemNumList, true, false);
            this.heroMonthlyCardRewardGrid.moveToTop();
        }

        /// <summary>
        /// A claim is allowed only at stage 1. MonthlyCardDailyRewardId is set before the request
        /// goes out, so RechargeGiftMgr already holds the id of the card being claimed when the
        /// server replies. The view is not updated here.
        /// </summary>
        private void OnClickHeroMonthlyCardRewardBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickHeroMonthlyCardRewardBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickHeroMonthlyCardRewardBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            int monthlyCardStage = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.heroMonthlyCardId);
            if (monthlyCardStage == 1)
            {
                Singleton<RechargeGiftMgr>.instance.MonthlyCardDailyRewardId = this.heroMonthlyCardId;
                WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_004_GainMonthGiftItems(this.heroMonthlyCardId));
            }
        }

        /// <summary>
        /// Only hides the preview popup; the grid keeps its items until the next opening calls
        /// InitData again.
        /// </summary>
        private void OnClickHeroTipCloseBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickHeroTipCloseBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickHeroTipCloseBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardTipGo, false);
        }

        /// <summary>
        /// Mirrors the hero buy handler for the king card id, using kingMonthlyCardGoodsInfo and
        /// BuyGiftCallBack2 under the same stage 0, goods-info and time-out checks.
        /// </summary>
        private void OnClickKingMonthlyCardBuyBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickKingMonthlyCardBuyBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickKingMonthlyCardBuyBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            int monthlyCardStage = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.kingMonthlyCardId);
            if (monthlyCardStage == 0)
            {
                if ((this.kingMonthlyCardGoodsInfo != null) && (!Singleton<RechargeGiftMgr>.instance.IsRechargeGiftTimeOut(this.kingMonthlyCardId)))
                {
                    LANRARIASingleton<WCGSDKAPIPayMgr>.instance.buy(this.kingMonthlyCardGoodsInfo.recharge_price, this.kingMonthlyCardGoodsInfo.gem_count.ToString(), this.kingMonthlyCardId.ToString(), this.kingMonthlyCardGoodsInfo.getName(), this.kingMonthlyCardGoodsInfo.sdkGoodsId, string.Empty, new Action<bool, string>(this.BuyGiftCallBack2));
                }
                else
                {
                    Debug.LogError("找不到SDK商品信息");
                }
            }
        }

        /// <summary>
        /// Mirrors the hero preview, reading kingMonthlyCardRefdata into the king popup and its own
        /// grid.
        /// </summary>
        private void OnClickKingMonthlyCardGiftBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickKingMonthlyCardGiftBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickKingMonthlyCardGiftBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            List<int> itemList = new List<int>();
            List<int> itemNumList = new List<int>();
            for (int i = 0; i < this.kingMonthlyCardRefdata.DailyRewardLength; i++)
            {
                itemList.Add(this.kingMonthlyCardRefdata.DailyReward(i).Value.ItemId);
                itemNumList.Add(this.kingMonthlyCardRefdata.DailyReward(i).Value.ItemNum);
            }
            ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardTipGo, true);
            this.kingMonthlyCardRewardGrid.showWnd();
            this.kingMonthlyCardRewardGrid.InitData(itemList, itemNumList, true, false);
            this.kingMonthlyCardRewardGrid.moveToTop();
        }

        /// <summary>
        /// For the king card, stage 1 alone is not enough: a hero must also be chosen.
        /// </summary>
        private void OnClickKingMonthlyCardRewardBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickKingMonthlyCardRewardBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickKingMonthlyCardRewardBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            int monthlyCardStage = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.kingMonthlyCardId);
            if (monthlyCardStage == 1)
            {
                // While MonthlyCardHeroCardId is 0, the player gets the MonthlyCardinformation2
                // text and no request is sent. Otherwise the claim goes out the same way as the
                // hero card's.
                if (Singleton<RechargeGiftMgr>.instance.MonthlyCardHeroCardId == 0)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MonthlyCardinformation2"));
                }
                else
                {
                    Singleton<RechargeGiftMgr>.instance.MonthlyCardDailyRewardId = this.kingMonthlyCardId;
                    WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_004_GainMonthGiftItems(this.kingMonthlyCardId));
                }
            }
        }

        /// <summary>
        /// Only hides the king preview popup; its grid is refilled on the next opening.
        /// </summary>
        private void OnClickKingTipCloseBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickKingTipCloseBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickKingTipCloseBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardTipGo, false);
        }

        /// <summary>
        /// Confirm button of the hero selection panel; the panel closes on every click.
        /// </summary>
        private void OnClickSelectHeroBtn(UnityEngine.GameObject _obj)
        {
            if (__Hotfix0_OnClickSelectHeroBtn == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_OnClickSelectHeroBtn;
                bridge.__Gen_Delegate_Imp325(this, _obj);
                return;
            }
            ALUGUICommon.setGameObjEnable(this.wnd.selectHeroGo, false);
            // A SelectHeroCard message is sent only for a non-zero selection that differs from the
            // hero RechargeGiftMgr already holds, so confirming with nothing selected or
            // re-confirming the current hero sends nothing. The slot itself is not redrawn here;
            // RefreshHeroCard must run for it to change.
            if ((this.heroSelectGrid.selectActorId != 0) && (this.heroSelectGrid.selectActorId != Singleton<RechargeGiftMgr>.instance.MonthlyCardHeroCardId))
            {
                WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_003_SelectHeroCard(this.heroSelectGrid.selectActorId));
            }
        }

        /// <summary>
        /// Draws the hero slot from MonthlyCardHeroCardId. An id of 0 shows the empty placeholder
        /// and hides the filled button. Any other id is looked up in both the actor table (icon,
        /// name) and the item table (quality), so the same id must exist in both.
        /// </summary>
        public void RefreshHeroCard()
        {
            if (__Hotfix0_RefreshHeroCard == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_RefreshHeroCard;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            if (Singleton<RechargeGiftMgr>.instance.MonthlyCardHeroCardId == 0)
            {
                ALUGUICommon.setGameObjEnable(this.wnd.heroCardNullGo, true);
                ALUGUICommon.setGameObjEnable(this.wnd.heroCardBtn, false);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(this.wnd.heroCardNullGo, false);
                ALUGUICommon.setGameObjEnable(this.wnd.heroCardBtn, true);
                SLGGame.RefData.Actor actors = SLGGame.RefData.ActorTable.ActorsByKey(Singleton<RechargeGiftMgr>.instance.MonthlyCardHeroCardId);
                this.heroCardIcon.setTexture(actors.Icon.Value.MainId, actors.Icon.Value.SubId);
                SLGGame.RefData.Item items = SLGGame.RefData.ItemTable.ItemsByKey(Singleton<RechargeGiftMgr>.instance.MonthlyCardHeroCardId);
                // The frame texture is chosen by item quality through ItemMgr;
                // GetItemFragmentTexture is called once for each of the two texture ids.
                this.heroCardFrame.setTexture(Singleton<ItemMgr>.instance.GetItemFragmentTexture(items.Quality).MainId, Singleton<ItemMgr>.instance.GetItemFragmentTexture(items.Quality).SubId);
                // MonthHeroNum is indexed by quality minus 2, cast to sbyte, so quality 4 reads
                // entry 2. A result of 0 means the name is shown without a count.
                int num = SLGGame.RefData.GeneralTable.Instance.MonthHeroNum((sbyte) (items.Quality - 2));
                if (num != 0)
                {
                    // The label is the localized actor name, then * and the count, so a count of 3
                    // gives name*3. The result is passed with the quality to GetQualityString.
                    ALUGUICommon.setLabelTxt(this.wnd.heroCardNameTxt, TransitionUtil.GetQualityString(items.Quality, SLGLanguageSqlite.instance.GetLanguage(actors.Name) + "*" + num));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(this.wnd.heroCardNameTxt, TransitionUtil.GetQualityString(items.Quality, SLGLanguageSqlite.instance.GetLanguage(actors.Name)));
                }
            }
        }

        /// <summary>
        /// Caches the hero card's table row and goods info for the buy and preview handlers, then
        /// lays out the card for its current stage. The diamond label uses the goods gem_count when
        /// goods info exists and the table's DiamondNum otherwise.
        /// </summary>
        public void RefreshHeroMonthlyCardInfo()
        {
            if (__Hotfix0_RefreshHeroMonthlyCardInfo == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_RefreshHeroMonthlyCardInfo;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            this.heroMonthlyCardRefdata = SLGGame.RefData.MonthGiftTable.MonthGiftsByKey(this.heroMonthlyCardId);
            this.heroMonthlyCardGoodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(this.heroMonthlyCardId);
            int monthlyCardStage = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.heroMonthlyCardId);
            int monthlyCardRewardCount = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardRewardCount(this.heroMonthlyCardId);
            // Stage 0 shows only the buy button, with the SDK display price plus the
            // MonthlyCardPay text. Stage 1 shows the reward count and the claim button. Stage 2
            // shows the count and the claimed marker. Any other stage value leaves these objects
            // as they were and only updates the diamond label.
            if (this.heroMonthlyCardGoodsInfo != null)
            {
                ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardDiamondNumTxt, this.heroMonthlyCardGoodsInfo.gem_count);
                if (monthlyCardStage == 0)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardCountTxt, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardBuyBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardBuyTxt, this.heroMonthlyCardGoodsInfo.getShowPrice() + SLGLanguageSqlite.instance.GetLanguage("MonthlyCardPay"));
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("$MonthlyCardTips2"));
                }
                else if (monthlyCardStage == 1)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardGetGo, false);
                    // The total in the count label is fixed at 30, so a reward count of 12 shows
                    // (12/30).
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
                else if (monthlyCardStage == 2)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardGetGo, true);
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
            }
            else
            {
                // Without goods info the buy label gets a fixed placeholder text instead of a
                // price. The buy button is still enabled at stage 0, but
                // OnClickHeroMonthlyCardBuyBtn will only log an error for it.
                ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardDiamondNumTxt, this.heroMonthlyCardRefdata.DiamondNum);
                if (monthlyCardStage == 0)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardCountTxt, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardBuyBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardBuyTxt, "没有SDK价格数据");
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("$MonthlyCardTips2"));
                }
                else if (monthlyCardStage == 1)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
                else if (monthlyCardStage == 2)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.heroMonthlyCardGetGo, true);
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.heroMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
            }
        }

        /// <summary>
        /// Applies the hero card's layout rules to the king card id, with two differences. At stage
        /// 0 with goods info, the description comes from the goods' getDesc. The method also ends
        /// by redrawing the hero slot, which the king card's claim checks.
        /// </summary>
        public void RefreshKingMonthlyCardInfo()
        {
            if (__Hotfix0_RefreshKingMonthlyCardInfo == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0_RefreshKingMonthlyCardInfo;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            this.kingMonthlyCardRefdata = SLGGame.RefData.MonthGiftTable.MonthGiftsByKey(this.kingMonthlyCardId);
            this.kingMonthlyCardGoodsInfo = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(this.kingMonthlyCardId);
            int monthlyCardStage = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardStage(this.kingMonthlyCardId);
            int monthlyCardRewardCount = Singleton<RechargeGiftMgr>.instance.GetMonthlyCardRewardCount(this.kingMonthlyCardId);
            if (this.kingMonthlyCardGoodsInfo != null)
            {
                ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardDiamondNumTxt, this.kingMonthlyCardGoodsInfo.gem_count);
                if (monthlyCardStage == 0)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardCountTxt, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardBuyBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardBuyTxt, this.kingMonthlyCardGoodsInfo.getShowPrice() + SLGLanguageSqlite.instance.GetLanguage("MonthlyCardPay"));
                    // Here the goods description takes the place of the $MonthlyCardTips2 text
                    // that every other stage-0 branch in both refresh methods uses.
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountDesTxt, this.kingMonthlyCardGoodsInfo.getDesc());
                }
                else if (monthlyCardStage == 1)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
                else if (monthlyCardStage == 2)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardGetGo, true);
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
            }
            else
            {
                // As with the hero card, DiamondNum from the table row stands in for the missing
                // goods gem count.
                ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardDiamondNumTxt, this.kingMonthlyCardRefdata.DiamondNum);
                if (monthlyCardStage == 0)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardCountTxt, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardBuyBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardBuyTxt, "没有SDK价格数据");
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("$MonthlyCardTips2"));
                }
                else if (monthlyCardStage == 1)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardBtn, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardGetGo, false);
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
                else if (monthlyCardStage == 2)
                {
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardCountTxt, true);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardBuyBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardRewardBtn, false);
                    ALUGUICommon.setGameObjEnable(this.wnd.kingMonthlyCardGetGo, true);
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountTxt, "(" + monthlyCardRewardCount + "/30)");
                    ALUGUICommon.setLabelTxt(this.wnd.kingMonthlyCardRewardCountDesTxt, SLGLanguageSqlite.instance.GetLanguage("GiftbagExplain2"));
                }
            }
            // Runs after both branches, so the hero slot is redrawn on every king refresh,
            // including when goods info is missing.
            this.RefreshHeroCard();
        }

        /// <summary>
        /// Releases each child object built in _onWndInitDone and clears the references. Each
        /// discard is behind a null check, so a window whose children were never built, or were
        /// already discarded, passes through without calling into them.
        /// </summary>
        protected override void _onDiscard()
        {
            if (__Hotfix0__onDiscard == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0__onDiscard;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            if (this.heroMonthlyCardRewardGrid != null)
            {
                this.heroMonthlyCardRewardGrid.discard();
            }
            this.heroMonthlyCardRewardGrid = null;
            if (this.kingMonthlyCardRewardGrid != null)
            {
                this.kingMonthlyCardRewardGrid.discard();
            }
            this.kingMonthlyCardRewardGrid = null;
            if (this.heroSelectGrid != null)
            {
                this.heroSelectGrid.discard();
                this.heroSelectGrid = null;
            }
            if (this.heroCardIcon != null)
            {
                this.heroCardIcon.discard();
            }
            this.heroCardIcon = null;
            if (this.heroCardFrame != null)
            {
                this.heroCardFrame.discard();
            }
            this.heroCardFrame = null;
        }

        /// <summary>
        /// When not patched, hiding does nothing: the popups, grids and selection panel keep their
        /// state, and only the next show closes the selection panel.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (__Hotfix0__onHideWnd == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0__onHideWnd;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
        }

        /// <summary>
        /// Resets the three grids and drops the two sprites' shown textures but keeps the objects,
        /// so a later show reuses them; destroying them is left to _onDiscard.
        /// </summary>
        protected override void _onReset()
        {
            if (__Hotfix0__onReset == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0__onReset;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            if (this.heroMonthlyCardRewardGrid != null)
            {
                this.heroMonthlyCardRewardGrid.resetWnd();
            }
            if (this.kingMonthlyCardRewardGrid != null)
            {
                this.kingMonthlyCardRewardGrid.resetWnd();
            }
            if (this.heroSelectGrid != null)
            {
                this.heroSelectGrid.resetWnd();
            }
            if (this.heroCardIcon != null)
            {
                this.heroCardIcon.discardShowTexture();
            }
            if (this.heroCardFrame != null)
            {
                this.heroCardFrame.discardShowTexture();
            }
        }

        /// <summary>
        /// Both refreshes run on every show, reloading the cached table rows and goods info that
        /// the buy and preview buttons read. The king refresh also redraws the hero slot. The
        /// selection panel is then closed, so the window opens with it shut even if it was open
        /// when last hidden.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (__Hotfix0__onShowWnd == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0__onShowWnd;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            this.RefreshHeroMonthlyCardInfo();
            this.RefreshKingMonthlyCardInfo();
            ALUGUICommon.setGameObjEnable(this.wnd.selectHeroGo, false);
        }

        /// <summary>
        /// Wraps the mono's grid and image objects in helper objects and binds the buttons to their
        /// handlers. If wnd is null, nothing is built or bound.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (__Hotfix0__onWndInitDone == null)
            {
            }
            else
            {
                DelegateBridge bridge = __Hotfix0__onWndInitDone;
                bridge.__Gen_Delegate_Imp6(this);
                return;
            }
            if (null == this.wnd)
            {
            }
            else
            {
                // The two preview grids and the hero selection grid wrap containers from the mono.
                // The two sprites wrap the slot's icon and frame images that RefreshHeroCard
                // draws.
                this.heroMonthlyCardRewardGrid = new GuiWndRechargeGiftBagDetailsGrid(this.wnd.heroMonthlyCardTipGrid);
                this.kingMonthlyCardRewardGrid = new GuiWndRechargeGiftBagDetailsGrid(this.wnd.kingMonthlyCardTipGrid);
                this.heroSelectGrid = new GUIWndMonthlyCardHeroSelectGrid(this.wnd.heroSelectGrid);
                this.heroCardIcon = new WCGGuiWndSprite(this.wnd.heroCardIconImg);
                this.heroCardFrame = new WCGGuiWndSprite(this.wnd.heroCardFrameImg);
                ALUGUICommon.combineBtnClick(this.wnd.closeBtn, new Action<GameObject>(this.OnClickCloseBtn));
                ALUGUICommon.combineBtnClick(this.wnd.heroMonthlyCardBuyBtn, new Action<GameObject>(this.OnClickHeroMonthlyCardBuyBtn));
                ALUGUICommon.combineBtnClick(this.wnd.kingMonthlyCardBuyBtn, new Action<GameObject>(this.OnClickKingMonthlyCardBuyBtn));
                ALUGUICommon.combineBtnClick(this.wnd.heroMonthlyCardRewardBtn, new Action<GameObject>(this.OnClickHeroMonthlyCardRewardBtn));
                ALUGUICommon.combineBtnClick(this.wnd.kingMonthlyCardRewardBtn, new Action<GameObject>(this.OnClickKingMonthlyCardRewardBtn));
                ALUGUICommon.combineBtnClick(this.wnd.heroMonthlyCardGiftBtn, new Action<GameObject>(this.OnClickHeroMonthlyCardGiftBtn));
                ALUGUICommon.combineBtnClick(this.wnd.kingMonthlyCardGiftBtn, new Action<GameObject>(this.OnClickKingMonthlyCardGiftBtn));
                // heroCardBtn and heroCardNullGo both route to OnClickHeroCardBtn, so the empty
                // placeholder opens hero selection as well.
                ALUGUICommon.combineBtnClick(this.wnd.heroCardBtn, new Action<GameObject>(this.OnClickHeroCardBtn));
                ALUGUICommon.combineBtnClick(this.wnd.heroCardNullGo, new Action<GameObject>(this.OnClickHeroCardBtn));
                ALUGUICommon.combineBtnClick(this.wnd.selectHeroBtn, new Action<GameObject>(this.OnClickSelectHeroBtn));
                ALUGUICommon.combineBtnClick(this.wnd.heroMonthlyCardTipCloseBtn, new Action<GameObject>(this.OnClickHeroTipCloseBtn));
                ALUGUICommon.combineBtnClick(this.wnd.kingMonthlyCardTipCloseBtn, new Action<GameObject>(this.OnClickKingTipCloseBtn));
            }
        }

        /// <summary>
        /// The asset path and object name come from GuiMonoMonthlyCard's static members and are
        /// handed to the base window.
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoMonthlyCard.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoMonthlyCard.objName;
            }
        }

        /// <summary>
        /// The base window is given SLGGameResModule as the resource module for this window.
        /// </summary>
        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
    }
}
