/*
 * Drives an activity altar recruitment window and the card-pool window it opens. On show, the main
 * window fills its cost labels, door carousel and remaining time. It then subscribes to currency,
 * draw, per-second timer, door, update and score messages, and removes them again on hide. Door
 * data comes from ActivityMgr.activityAltarDic, keyed by door type. drawDoorType is the door
 * currently open for drawing; 0 means none is open, and the earliest altar that has not yet begun
 * becomes the next door. Selecting a door loads that altar's display hero as a spine actor and
 * lights or greys it by comparing begin times. The card-pool button gathers every library item of
 * the selected altar, sorts them by quality and hands them to GUIWndActivityAltarCard. That window
 * shows them in one of two grids depending on how many there are.
 */
using UnityEngine;
using GarvaFen;
using System.Collections.Generic;
using SLGGame.RefData;
using FixedPointMath;
using DG.Tweening;
using Spine.Unity;

namespace SLGGame
{
    //具体窗口
    public partial class GUIWndActivityAltar :
        SLGBasicUIWnd<GUIWndActivityAltar, GUIMonoActivityAltar>
    {
        #region - Wnd 接口实现 -
        /// <summary>
        /// Uses the NORMAL layer and starts both door types at 1; the two lists are allocated once
        /// here and reused on every refresh.
        /// </summary>
        public GUIWndActivityAltar() : base(EALUIWndLayer.NORMAL)
        {
            selectDoorType = 1;
            itemList = new List<ItemReward>();
            nextDoorType = 1;
            tempAltarList = new List<ActivityAltar>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoActivityAltar.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoActivityAltar.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// 窗口初始化函数。
        /// 只会调用一次。在 OnWndInit 的最后调用。
        /// </summary>
        protected override void _onWndInitDone()
        {
            // imgIcon may be absent, in which case _m_wIcon stays null; _onReset and _onDiscard
            // both check for that.
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            // Button handlers are bound here because this method runs only once per window, so
            // repeated shows do not stack bindings.
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);

            ALUGUICommon.combineBtnClick(wnd.btnOnceDraw, OnClickOnceDraw);

            ALUGUICommon.combineBtnClick(wnd.btnTenDraw, OnClickTenDraw);
            //卡池
            ALUGUICommon.combineBtnClick(wnd.btnCradPool, OnClickCardPool);
            //奖励
            ALUGUICommon.combineBtnClick(wnd.btnReward, OnClickReward);
            //钻石充值
            ALUGUICommon.combineBtnClick(wnd.btnDiamond, OnClickDiamond);
            //跳过特效
            ALUGUICommon.combineBtnClick(wnd.btnSkipEffect, OnClickSkipEffect);
            //商店
            ALUGUICommon.combineBtnClick(wnd.btnShop, OnClickShop);
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        protected override void _onShowWnd()
        {
            // The first refresh runs directly because the registered handlers only fire on later
            // messages.
            RefreshDynamic(null);
            RefreshRemainTime(null);
            // Both currency and draw updates reuse RefreshDynamic; RefreshDoor receives its door
            // type as a boxed int in the message object.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshDynamic);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_DRAW, RefreshDynamic);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DRAW_DOOR, RefreshDoor);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DRAW_UPDATE, UpdateActivity);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DRAW, OnRefreshDoor);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DRAW_SCORE, OnRefreshScore);
        }

        /// <summary>
        /// 窗口隐藏，被遮挡或被销毁时被调用。
        /// 之前显示的窗口被再次显示时会调用 _onShowWnd。
        /// </summary>
        protected override void _onHideWnd()
        {
            // Each registration made in _onShowWnd has a matching removal here, so no handler of
            // this window runs while it is hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, RefreshDynamic);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_DRAW, RefreshDynamic);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DRAW_DOOR, RefreshDoor);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DRAW_UPDATE, UpdateActivity);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DRAW, OnRefreshDoor);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DRAW_SCORE, OnRefreshScore);
            // Puts the skeleton graphic back to a white tint and a timeScale of 1, so the next
            // show starts from the default look and speed.
            if (null != skeletonGraphic) {
                skeletonGraphic.material.color = Color.white;
                
                skeletonGraphic.timeScale = 1;
            }
        }

        /// <summary>
        /// 窗口前置操作，将在显示窗口前被调用。
        /// </summary>
        protected override void _onReset()
        {
            // Only the icon texture is released here; the sprite wrapper itself is kept for reuse
            // until _onDiscard.
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
            }
        }

        /// <summary>
        /// 窗口后置操作，将在窗口被销毁前被调用。
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }
            _m_wIcon = null;

            // The material reference is dropped together with the icon when the window is
            // destroyed.
            material = null;
        }
        #endregion - Wnd 接口实现 -

        #region 按钮点击
        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }
        /// <summary>
        /// 点击单次招募
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickOnceDraw(GameObject _go)
        {
            // Only sends the request; the window's labels and doors are updated later through the
            // registered messages, not here.
            Singleton<DrawCardMgr>.instance.Send_028_015_ActivityAltarHero(DrawTimesType.Once);
        }
        /// <summary>
        /// 点击10次招募
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickTenDraw(GameObject _go)
        {
            Singleton<DrawCardMgr>.instance.Send_028_015_ActivityAltarHero(DrawTimesType.Ten);
        }
        /// <summary>
        /// 点击卡池
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickCardPool(GameObject _go)
        {
            // itemList is cleared and refilled on each click so items do not pile up. The card
            // window keeps this same list instance, so a later click also changes what it holds.
            itemList.Clear();
            // Relies on selectAltar having been set by RefreshDoor; it is looked up by the altar's
            // AltarId.
            AltarDoc altarDoc = AltarDocTable.AltarDocsByKey(selectAltar.altarRef.AltarId);
            for (int i = 0; i < altarDoc.AltarLibraryListLength; i++) {
                // Every library linked to the altar is walked, and each of its entries becomes an
                // ItemReward with count 1. Entries that appear in several libraries are added more
                // than once.
                var altarLibraryDoc = AltarLibraryDocTable.AltarLibraryDocsByKey(altarDoc.AltarLibraryList(i));
                for (int z = 0; z < altarLibraryDoc.ItemListLength; z++) {
                    var nullArryaStruct = altarLibraryDoc.ItemList(z);
                    // ItemList returns a nullable struct, and .Value is read without a check, so
                    // each entry is expected to be present.
                    StructHeroCard itemData = nullArryaStruct.Value;
                    ItemReward structReward = new ItemReward(itemData.ItemType, 1) ;
                    itemList.Add(structReward);
                }

            }
            // Sorting happens after all libraries are merged, so the order is global rather than
            // per library.
            itemList.Sort(SortQuality);
            // The card window ignores a null or empty list and does not open in that case.
            GUIWndActivityAltarCard.instance.OpenWnd(itemList, selectAltar);
        }
        /// <summary>
        /// Orders by descending quality, then ascending refId. Example: qualities 5 and 3 give
        /// 3.CompareTo(5) = -1, so the quality-5 item comes first. With equal qualities and refIds
        /// 200 and 100, 200.CompareTo(100) &gt; 0, so refId 100 comes first.
        /// </summary>
        private int SortQuality(ItemReward _item1, ItemReward _item2)
        {
            int num = _item2.itemQuality.CompareTo(_item1.itemQuality);
            if (num == 0)
            {
                num = _item1.refId.CompareTo(_item2.refId);
            }
            return num;
        }
        /// <summary>
        /// 点击奖励
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickReward(GameObject _go)
        {
            // Passes the activityData stored by OpenWnd, so OpenWnd must have run first.
            GUIWndActivityAltarReward.instance.OpenWnd(activityData);
        }
        /// <summary>
        /// 点击钻石充值
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickDiamond(GameObject _go)
        {
            GuiWndRechargeGiftBagList.instance.showWnd();
        }
        /// <summary>
        /// 点击跳过特效
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickSkipEffect(GameObject _go)
        {
            // Skipping only works while an altar effect is alive. Nulling it afterwards makes a
            // second click do nothing, and the draw state machine is told to skip before the
            // button is hidden.
            if (altarSfx != null) {
                altarSfx.forceDiscard();
                altarSfx = null;
                Singleton<DrawCardMgr>.instance.fms.SkipEffect();
                ALUGUICommon.setGameObjDisable(wnd.btnSkipEffect);
            }
        }
        /// <summary>
        /// 点击商店
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickShop(GameObject _go)
        {
            GUIWndShop.instance.OpenWindow(SLGGame.RefData.EnumShopType.Mystery);
        }
        #endregion            
        #region 打开窗口
        /// <summary>
        /// 打开窗口
        /// </summary>
        /// <param name="_activityData"></param>
        public void OpenWnd(ActivityGroup _activityData)
        {
            // activityData and the initial door are stored before showWnd, because _onShowWnd
            // refreshes immediately and reads them.
            activityData = _activityData;
            selectDoorType = Singleton<ActivityMgr>.instance.drawDoorType;
            showWnd();
        }
        #endregion
        /// <summary>
        /// 特殊数字
        /// </summary>
        private void SetDynamic()
        {
            //金币
            int onceGoldCoin = AltarDocTable.AltarDocsByKey(2).Item1oncePrice;
            // All four prices come from altar doc key 2, whatever door is selected. The Item1
            // prices are checked against the reel count and the Item2 prices against diamonds.
            int tenGoldCoin = AltarDocTable.AltarDocsByKey(2).Item1tenTimesPrice;
            int onceDiamond = AltarDocTable.AltarDocsByKey(2).Item2oncePrice;
            int tenDiamond = AltarDocTable.AltarDocsByKey(2).Item2tenTimesPrice;

            //一次按钮
            bool isEnoughOnce = Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorAltarReelId, onceGoldCoin);
            // Each button shows either its reel cost or its diamond cost, never both. Example: a
            // once price of 1 with 0 reels owned hides goOnceReel and shows goOnceDiamond.
            ALUGUICommon.setGameObjEnable(wnd.goOnceReel, isEnoughOnce);
            ALUGUICommon.setGameObjEnable(wnd.goOnceDiamond, !isEnoughOnce);
            //十次按钮
            bool isEnoughTen = Singleton<ItemMgr>.instance.IsEnough(DmConstant.SeniorAltarReelId, tenGoldCoin);
            ALUGUICommon.setGameObjEnable(wnd.goTenReel, isEnoughTen);
            ALUGUICommon.setGameObjEnable(wnd.goTenDiamond, !isEnoughTen);

            // The diamond cost text is built from the owned diamond count and the price, for the
            // once and ten buttons in turn.
            string cost = Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount((int)EnumItemType.Diamond), onceDiamond, true);
            ALUGUICommon.setLabelTxt(wnd.txtOnceDiamond, cost);
            cost = Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<ItemMgr>.instance.GetItemCount((int)EnumItemType.Diamond), tenDiamond, true);
            ALUGUICommon.setLabelTxt(wnd.txtTenDiamond, cost);

            //数量
            ALUGUICommon.setLabelTxt(wnd.txtSeniorNum, Singleton<ItemMgr>.instance.GetItemCount(DmConstant.SeniorAltarReelId));
            //钻石
            ALUGUICommon.setLabelTxt(wnd.txtDiamond, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond)));
        }
        private void RefreshRemainTime(object _obj)
        {
            // The shared serverTime field is refreshed here and in SetTips from the client clock.
            serverTime = TimeUtil.GetCurrentTimeByClient();
            //剩余时间
            ActivityAltar activityAltar = null;
            // Only the altar of the active door counts. When there is none, the draw buttons,
            // reward button and countdown are hidden and the other-time panel is shown instead.
            if (Singleton<ActivityMgr>.instance.activityAltarDic.ContainsKey(Singleton<ActivityMgr>.instance.drawDoorType)) {
                activityAltar = Singleton<ActivityMgr>.instance.activityAltarDic[Singleton<ActivityMgr>.instance.drawDoorType];
            }
            if (activityAltar == null) {
                ALUGUICommon.setGameObjEnable(wnd.goBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.btnReward, false);
                ALUGUICommon.setGameObjEnable(wnd.goOtherTime, true);
                ALUGUICommon.setGameObjEnable(wnd.goRemainTime, false);
                return;
            }
            // This is the time left until the altar's end; zero or less shows the end tip instead
            // of a countdown.
            seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityAltar.endTime, serverTime);
            if (seconds <= 0) {
                ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.GetLanguage("ActivityEndTips"));
            } else {
                ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityRemainingTime",TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
            }
        }

        /// <summary>
        /// Resets to door 1 with no next door and only searches when no door is active. Example:
        /// altars beginning at 10:00 and 12:00, with now at 11:00, make the 12:00 altar's type the
        /// next door. If none begins in the future, the result stays 1 with existNextDoor false.
        /// </summary>
        private void OnCalNextDoor() {
            nextDoorType = 1;
            existNextDoor = false;
            if (Singleton<ActivityMgr>.instance.drawDoorType == 0) {
                tempAltarList.Clear();
                tempAltarList.AddRange(Singleton<ActivityMgr>.instance.activityAltarDic.Values);
                // Sorting by begin time is what makes the first future altar found the earliest
                // one.
                tempAltarList.Sort(SortActivityTime);
                var curTime = TimeUtil.GetCurrentTimeByClient();
                for (int i = 0; i < tempAltarList.Count; i++) {
                    if (tempAltarList[i].beginTime > curTime) {
                        nextDoorType = (sbyte)tempAltarList[i].altarRef.AltarType;
                        existNextDoor = true;
                        break;
                    }
                }
            }
        }

        private void RefreshDynamic(object _obj)
        {
            SetDynamic();
            OnCalNextDoor();
            // Shows the active door if there is one, otherwise the next door, which is 1 when
            // nothing is upcoming.
            int index = Singleton<ActivityMgr>.instance.drawDoorType != 0 ? Singleton<ActivityMgr>.instance.drawDoorType : nextDoorType;
            //四个门 
            SetInitDoor(index);
            // The carousel is positioned first, then the door details are filled for the same
            // index, passed as a boxed int.
            RefreshDoor(index);
            
        }
        /// <summary>
        /// Sorts by ascending begin time, used by OnCalNextDoor.
        /// </summary>
        private int SortActivityTime(ActivityAltar _a1, ActivityAltar _a2)
        {
            return _a1.beginTime.CompareTo(_a2.beginTime);
        }

        private void SetInitDoor(int _index) {
            // Moves the shared scroll view to the given door index.
            EnhanceScrollView.Instance.SetInitIndex(_index);
        }

        /// <summary>
        /// Runs both directly and on ACTIVITY_DRAW_DOOR; _obj must be a boxed int, or the cast
        /// throws.
        /// </summary>
        private void RefreshDoor(object _obj) {
            selectDoorType = (int)_obj;
            int drawDoorType = Singleton<ActivityMgr>.instance.drawDoorType;
            // An unknown door logs an error and returns, leaving selectAltar and the display as
            // they were.
            if (!Singleton<ActivityMgr>.instance.activityAltarDic.ContainsKey(selectDoorType)) {
                Debug.LogError("没有配置4个门信息， 当前门数量：" + Singleton<ActivityMgr>.instance.activityAltarDic.Count);
                return;
            }
            selectAltar = Singleton<ActivityMgr>.instance.activityAltarDic[selectDoorType];

            // Draw controls, rewards and the countdown appear only for the active door; any other
            // door shows its local begin and end times instead.
            ALUGUICommon.setGameObjEnable(wnd.goBtn, selectDoorType == drawDoorType);
            ALUGUICommon.setGameObjEnable(wnd.btnReward, selectDoorType == drawDoorType);
            ALUGUICommon.setGameObjEnable(wnd.goRemainTime, selectDoorType == drawDoorType);
            ALUGUICommon.setGameObjEnable(wnd.goOtherTime, !(selectDoorType == drawDoorType));
            ALUGUICommon.setLabelTxt(wnd.txtOtherBeginTime, TimeUtil.GetDefiniteNormTimeFormat(TimeUtil.GetLocalTime(selectAltar.beginTimeStamp)));
            ALUGUICommon.setLabelTxt(wnd.txtOtherEndTime, TimeUtil.GetDefiniteNormTimeFormat(TimeUtil.GetLocalTime(selectAltar.endTimeStamp)));

            // tips
            SetTips();

            // The spine actor is reloaded only when no actor is loaded yet or the display hero
            // differs, so re-selecting the same door keeps the current one.
            if (spineMono != null)
            {
                if (spineMono.HeroID != selectAltar.altarRef.DisplayHeroId)
                {
                    Singleton<ActorExhibitionMgr>.instance.LoadSpineActor(selectAltar.altarRef.DisplayHeroId, wnd.goAvantar, false, OnLoadHeroCallback);
                }
            }
            else
            {
                Singleton<ActorExhibitionMgr>.instance.LoadSpineActor(selectAltar.altarRef.DisplayHeroId, wnd.goAvantar, false, OnLoadHeroCallback);
            }
            // The reward red dot is recomputed on every door change as well as on score messages.
            SetRewardRed();
        }

        /// <summary>
        /// Hides the hero name behind question marks when the selected altar has not begun and is
        /// not the next door. The next door is matched by equal begin time. Example: next door
        /// begins 12:00; a selected altar at 12:00 shows the name, one at 14:00 is masked. With no
        /// next door, every future altar is masked, and the short-circuit avoids the dictionary
        /// lookup.
        /// </summary>
        private void SetTips() {
            serverTime = TimeUtil.GetCurrentTimeByClient();

            // tips
            Actor actor = ActorTable.ActorsByKey(selectAltar.altarRef.DisplayHeroId);
            string name = TransitionUtil.GetQualityString(selectAltar.altarRef.DisplayHeroId, SLGLanguageSqlite.instance.GetLanguage(actor.Name));
            string changeName = (selectAltar.beginTime > serverTime && (!existNextDoor || selectAltar.beginTime != Singleton <ActivityMgr>.instance.activityAltarDic[nextDoorType].beginTime) )? "<color=#f4730bFF> ? ? ? </color>" : name;
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.getLanguage(selectAltar.altarRef.Tips, changeName));
            // Tips stay visible only until the selected altar ends.
            ALUGUICommon.setGameObjEnable(wnd.goTips, selectAltar.endTime > serverTime);
        }

        /// <summary>
        /// Clears the previous actor before replacing it, then recomputes the next door so the
        /// lighting uses current data.
        /// </summary>
        private void OnLoadHeroCallback(SpineActorMono _spineMono) {
            if (spineMono != null) {
                spineMono.Clear();
            }
            spineMono = _spineMono;
            OnCalNextDoor();
            OnLightUpHero();
        }

        /// <summary>
        /// With no active door, the hero is lit if it begins no later than the next door, or always
        /// when there is no next door. With an active door, it is lit if it begins no later than
        /// that door. Example: active door begins 10:00; a selected altar at 09:00 is lit, one at
        /// 12:00 is greyed.
        /// </summary>
        private void OnLightUpHero() {
            bool isLight = false;
            if (Singleton<ActivityMgr>.instance.drawDoorType == 0) {
                if (existNextDoor) {
                    ActivityAltar nextAltar = Singleton<ActivityMgr>.instance.activityAltarDic[nextDoorType];
                    isLight = selectAltar.beginTime <= nextAltar.beginTime;
                } else {
                    isLight = true;
                }
            } else {
                ActivityAltar curAltar = Singleton<ActivityMgr>.instance.activityAltarDic[Singleton<ActivityMgr>.instance.drawDoorType];
                isLight = selectAltar.beginTime <= curAltar.beginTime;

            }
            // The check comes after the lookups, so a missing next or active door entry would
            // throw before reaching it.
            if (spineMono == null)
            {
                Debug.LogError("spineMono == null");
                return;
            }
            // The tint and the effect use the same flag, so a lit hero also plays the lit effect
            // and a grey one the grey effect.
            spineMono.SetMaterialColor(isLight);
            //灰放特效
            spineMono.PlayEffect(isLight);
        }

        //窗口打开时更新按钮状态
        private void UpdateActivity(object _obj) {
            // Runs the same two refreshes as showing the window, so an activity update rebuilds
            // costs, doors and countdown.
            RefreshDynamic(null);
            RefreshRemainTime(null);
            
        }

        /// <summary>
        /// After a draw message, the next door is recomputed. The hero is re-lit only when the
        /// selected door is that next door, and the tips are refreshed either way, which needs
        /// selectAltar to be set.
        /// </summary>
        private void OnRefreshDoor(object _obj) {
            OnCalNextDoor();
            if (existNextDoor && (sbyte)selectAltar.altarRef.AltarType ==  nextDoorType) {
                OnLightUpHero();
            }
            SetTips();
        }

        private void OnRefreshScore(object _obj) {
            SetRewardRed();
        }

        /// <summary>
        /// The red dot shows if any altar state equals 1; an empty state list leaves it hidden.
        /// </summary>
        private void SetRewardRed() {
            bool isRed = false;
            for (int i = 0; i < Singleton<ActivityMgr>.instance.activityAltarStateList.Count; i++) {
                if (Singleton<ActivityMgr>.instance.activityAltarStateList[i] == 1) {
                    isRed = true;
                    break;
                }
            }
            ALUGUICommon.setGameObjEnable(wnd.goRewardRed, isRed);
        }

    }
    //具体窗口
    public partial class GUIWndActivityAltarCard : SLGBasicUIWnd<GUIWndActivityAltarCard, GUIMonoActivityAltarCard>
    {
        #region - Wnd 接口实现 -
        /// <summary>
        /// The card-pool window sits on the ADDITION layer, above the normal windows such as the
        /// altar.
        /// </summary>
        public GUIWndActivityAltarCard() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoActivityAltarCard.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoActivityAltarCard.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// 窗口初始化函数。
        /// 只会调用一次。在 OnWndInit 的最后调用。
        /// </summary>
        protected override void _onWndInitDone()
        {
            // Without a mono object, nothing is bound, so both grids stay null.
            if (wnd == null) return;
            if (wnd.itemReceiveGridSingle != null)
            {
                // Two grids exist for the same items; refreshWnd picks one by item count.
                _m_wRewardGridSingle = new GUIWndItemReceiveGrid(wnd.itemReceiveGridSingle);
            }
            if (wnd.itemReceiveGridMultiple != null)
            {
                _m_wRewardGridMultiple = new GUIWndItemReceiveGrid(wnd.itemReceiveGridMultiple);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickCloseBtn);
        }

        /// <summary>
        /// 显示窗口
        /// </summary>
        protected override void _onShowWnd()
        {
            // Reads the list and altar stored by OpenWnd; altar must be non-null for the
            // explanation text.
            refreshWnd(itemList);
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(altar.altarRef.Explain));
        }

        /// <summary>
        /// 窗口隐藏，被遮挡或被销毁时被调用。
        /// 之前显示的窗口被再次显示时会调用 _onShowWnd。
        /// </summary>
        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// 窗口前置操作，将在显示窗口前被调用。
        /// </summary>
        protected override void _onReset()
        {
            // Grids are reset before each show and fully discarded only on destroy.
            if (null != _m_wRewardGridSingle)
                _m_wRewardGridSingle.resetWnd();
            if (null != _m_wRewardGridMultiple)
                _m_wRewardGridMultiple.resetWnd();
        }

        /// <summary>
        /// 窗口后置操作，将在窗口被销毁前被调用。
        /// </summary>
        protected override void _onDiscard()
        {
            // Each grid is discarded and then nulled, so a later reset skips it.
            if (null != _m_wRewardGridSingle)
                _m_wRewardGridSingle.discard();
            _m_wRewardGridSingle = null;

            if (null != _m_wRewardGridMultiple)
                _m_wRewardGridMultiple.discard();
            _m_wRewardGridMultiple = null;
        }
        #endregion - Wnd 接口实现 -

        #region 按钮点击
        private void _onClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }
        #endregion

        #region 打开窗口
        /// <summary>
        /// A null or empty list returns without showing. The list is kept by reference, so changes
        /// made by the caller after this call affect it.
        /// </summary>
        public void OpenWnd(List<ItemReward> _itemList, ActivityAltar _altar)
        {
            if (null == _itemList || _itemList.Count == 0)
            {
                return;
            }
            itemList = _itemList;
            altar = _altar;
            showWnd();
        }
        #endregion
        public void refreshWnd(List<ItemReward> _itemList)
        {
            // More than six items use the multiple grid, six or fewer the single grid. Example: 7
            // items show the multiple grid and hide the single one. The other grid is hidden
            // before the null check, so both grids are expected to exist.
            if (_itemList.Count > 6)
            {
                _m_wRewardGridSingle.hideWnd();
                if (_m_wRewardGridMultiple != null)
                {
                    _m_wRewardGridMultiple.showWnd();
                    _m_wRewardGridMultiple.SetItemList(_itemList, true, true);
                    _m_wRewardGridMultiple.moveToTop();
                }
            }
            else
            {
                _m_wRewardGridMultiple.hideWnd();
                if (_m_wRewardGridSingle != null)
                {
                    _m_wRewardGridSingle.showWnd();
                    _m_wRewardGridSingle.SetItemList(_itemList, true, true);
                    _m_wRewardGridSingle.moveToTop();
                }
            }
        }
    }
}
