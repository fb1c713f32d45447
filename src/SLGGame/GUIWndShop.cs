/*
 * Drives the shop window: it builds child views for the shop grid and the merchant item slots,
 * binds buttons and tab toggles, and keeps one current shop type that decides which goods,
 * currency, refresh cost and timer are shown. Opening goes OpenWindow, then showWnd, then
 * _onShowWnd, which picks a tab, asks ShopMgr to load every shop, and subscribes to SlgMsgSend
 * updates that _onHideWnd removes again. Switching tabs runs through the CurShopType setter into
 * RefreshShopType and RefreshGoods. _m_vEnterType carries the requested shop from OpenWindow into
 * _onShowWnd, and _m_vInitList lets goods updates caused by that initial load pass without raising
 * red dots.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
	/// <summary>
    /// 商店
	/// </summary>
	public partial class GUIWndShop : SLGBasicUIWnd<GUIWndShop, GUIMonoShop>
	{		
		#region construction
		/// <summary>
		/// The window is placed on the NORMAL layer of the UI system.
		/// </summary>
		public GUIWndShop():base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            // Starts the page step at 1, so a left or right click moves the scroll view across its
            // whole range until RefreshGoods sets a real step.
            pageDis = 1;
        }
		#endregion

        #region attribute
        public GUIWndShopContainer ShopContainer { get { return _m_wGUIWndShopContainer; } }
        /// <summary>
        /// Setting a new type also overwrites _m_vEnterType, tells ShopMgr, clears that shop's red
        /// dot and redraws the window. Setting the value it already holds does nothing, so code
        /// that sets a toggle's isOn right after setting this property does not run the refresh
        /// twice.
        /// </summary>
        SLGGame.RefData.EnumShopType CurShopType
        {
            set
            {
                if (value != _m_vCurShopType)
                {
                    _m_vCurShopType = _m_vEnterType =value;
                    Singleton<ShopMgr>.instance.CurShopType = value;
                    Singleton<ShopMgr>.instance.DelRedIconNum((sbyte)value);
                    // Goods are requested only while the window is shown and ShopMgr has no goods
                    // cached for this shop; otherwise the cached list is drawn as it is.
                    if (isShow && Singleton<ShopMgr>.instance.GetGoodsList(CurShopType).Count == 0) {
                        Singleton<ShopMgr>.instance.LoadShopInfo((sbyte)CurShopType);
                    }
                    RefreshShopType();
                }
            }
            get { return _m_vCurShopType; }
        }
        protected override string _monoAssetPath { get { return GUIMonoShop.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoShop.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        #endregion

        #region guiWnd override

        /// <summary>
        /// on game is load ok,wnd tell us to init something
        /// </summary>
        /// <returns></returns>
        protected override void _onWndInitDone()
        {
            // The child views below are built from the mono's references, so none of them can
            // exist until the mono is loaded.
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.ShopContainerMono)
            {
                _m_wGUIWndShopContainer = new GUIWndShopContainer(wnd.ShopContainerMono);
            }
            // One wrapper per merchant slot from the mono. Each is shown at creation, and
            // RefreshGoods later hides the ones it has no goods for.
            _m_wGUIWndMerchantmanItemList = new List<GUIWndMerchantmanItem>();
            if (wnd.monoMerchantmanItemList != null) {
                for (int i = 0; i < wnd.monoMerchantmanItemList.Count; i++) {
                    GUIWndMerchantmanItem tmpItem = new GUIWndMerchantmanItem(wnd.monoMerchantmanItemList[i]);
                    tmpItem.showWnd();
                    _m_wGUIWndMerchantmanItemList.Add(tmpItem);
                }
            }

            if (null != wnd.imgCurrency)
            {
                _m_wCurrency = new WCGGuiWndSprite(wnd.imgCurrency);
            }
            if (null != wnd.imgRefresh)
            {
                _m_wRefresh = new WCGGuiWndSprite(wnd.imgRefresh);
            }
            // -1 marks "no currency chosen yet"; RefreshCurrencyNum skips the label update while
            // it holds this value.
            _m_vCurrencyId = -1;
            SLGGame.RefData.Vip _mVipLevelInfo = SLGGame.RefData.VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            // Used count starts equal to the VIP total, which reads as zero free refreshes left,
            // until RefreshShopType loads the real count from ShopMgr.
            _m_vTotalRefreshTimes = _m_vCurRefreshTimes = _mVipLevelInfo.VipMarketRefreshTimes;

            ALUGUICommon.combineBtnClick(wnd.btnClose, new Action<GameObject>(OnClickClose));
            ALUGUICommon.combineBtnClick(wnd.btnCurrency, new Action<GameObject>(OnClickCurrency));
            ALUGUICommon.combineBtnClick(wnd.btnRefresh, new Action<GameObject>(OnClickRefresh));
            ALUGUICommon.combineBtnClick(wnd.btnLeft, new Action<GameObject>(OnClickLeft));
            ALUGUICommon.combineBtnClick(wnd.btnRight, new Action<GameObject>(OnClickRight));
            wnd.tgHero.onValueChanged.AddListener(OnClickTgHero);
            wnd.tgGuild.onValueChanged.AddListener(OnClickTgGuild);
            wnd.tgArena.onValueChanged.AddListener(OnClickTgArena);
            wnd.tgMerchantman.onValueChanged.AddListener(OnClickMerchantman);
            wnd.tgMystery.onValueChanged.AddListener(OnClickMystery);
            if (_m_wGUIWndShopContainer != null)
            {
                // Keeps the left and right page buttons matched to the scroll position as the
                // player drags.
                _m_wGUIWndShopContainer.wnd.scrollRect.onValueChanged.AddListener(OnScrollValueChange);
            }
        }

        /// <summary>
        /// show wnd done, wnd call showWnd will call this method
        /// </summary>
        /// <returns></returns>
        protected override void _onShowWnd()
        {
            // Asks the server for its info each time the window opens.
            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_013_GetServerInfo());

            // RefreshShopPage assigns CurShopType, and that setter overwrites _m_vEnterType. The
            // shop requested by OpenWindow is saved here first and put back afterwards, provided
            // it differed from the current type.
            SLGGame.RefData.EnumShopType _requestedType = _m_vEnterType;
            bool _hasRequest = _requestedType != CurShopType;
            RefreshShopPage();
            if (_hasRequest)
            {
                _m_vEnterType = _requestedType;
            }
            GGUIWndResources.instance.showWnd();

            // A request for a different shop switches to it and turns its tab on. Otherwise the
            // current shop is redrawn directly, because the setter would skip an unchanged value.
            if (_m_vEnterType != CurShopType)
            {
                CurShopType = _m_vEnterType;
                switch (_m_vEnterType) {
                    case SLGGame.RefData.EnumShopType.HeroShop:
                        wnd.tgHero.isOn = true;
                        break;
                    case SLGGame.RefData.EnumShopType.GuildShop:
                        wnd.tgGuild.isOn = true;
                        break;
                    case SLGGame.RefData.EnumShopType.Arena:
                        wnd.tgArena.isOn = true;
                        break;
                    case SLGGame.RefData.EnumShopType.MerchantMan:
                        wnd.tgMerchantman.isOn = true;
                        break;
                    case SLGGame.RefData.EnumShopType.Mystery:
                        wnd.tgMystery.isOn = true;
                        break;
                }
            }
            else
            {
                Singleton<ShopMgr>.instance.DelRedIconNum((sbyte)CurShopType);
                Singleton<ShopMgr>.instance.CurShopType = CurShopType;
                RefreshShopType();
            }
            // Requests goods for every shop and records each type in _m_vInitList, so
            // RefreshGoodsList treats the first update from another shop as this load and not as
            // new stock.
            InitShop(true);

            // Each handler registered here is unregistered in _onHideWnd with the same message and
            // method, so listeners do not pile up across repeated show and hide.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, RefreshVipLevel);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_REFRESHTIMES, RefreshRemainTimes);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_REFRESHDIATIMES, RefreshRemainDiaTimes);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, RefreshGoodsList);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, RefreshCurrency);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, RefreshCurrency);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshCurrency);
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, RefreshShopPage);
        }

        /// <summary>
        /// hide wnd done, wnd call hideWnd will call this method
        /// </summary>
        /// <returns></returns>
        protected override void _onHideWnd()
        {
            // Unregisters the same nine message handlers that _onShowWnd registered, then hides
            // the child views.
            GGUIWndResources.instance.hideWnd();

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, RefreshVipLevel);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_REFRESHTIMES, RefreshRemainTimes);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_REFRESHDIATIMES, RefreshRemainDiaTimes);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, RefreshGoodsList);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, RefreshCurrency);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, RefreshCurrency);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, RefreshCurrency);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, RefreshShopPage);

            if (_m_wGUIWndShopContainer != null)
            {
                _m_wGUIWndShopContainer.hideWnd();
            }
            if (_m_wGUIWndMerchantmanItemList != null) {
                for (int i = 0; i < _m_wGUIWndMerchantmanItemList.Count; i++) {
                    _m_wGUIWndMerchantmanItemList[i].hideWnd();
                }
            }
        }

        /// <summary>
        /// reset wnd's state
        /// </summary>
        /// <returns></returns>
        protected override void _onReset()
        {
            // Resets the child views and frees the two sprite textures, but keeps the wrappers so
            // the window can be shown again without rebuilding them.
            if (_m_wGUIWndShopContainer != null)
            {
                _m_wGUIWndShopContainer.resetWnd();
            }
            if (_m_wGUIWndMerchantmanItemList != null) {
                for (int i = 0; i < _m_wGUIWndMerchantmanItemList.Count; i++) {
                    _m_wGUIWndMerchantmanItemList[i].resetWnd();
                }
            }
            if (_m_wCurrency != null)
            {
                _m_wCurrency.discardTexture();
            }
            if (_m_wRefresh != null)
            {
                _m_wRefresh.discardTexture();
            }
        }

        /// <summary>
        /// discard this wnd, wnd discard self-child we will call this method,
        //  normal process code call hideWnd will reset wnd state. only call this 
        //  at last...
        /// </summary>
        /// <returns></returns>
        protected override void _onDiscard()
        {
            // Final teardown: every child wrapper is discarded and its reference set to null, so
            // nothing here can be used until _onWndInitDone builds them again.
            if (_m_wGUIWndShopContainer != null)
            {
                _m_wGUIWndShopContainer.discard();
            }
            _m_wGUIWndShopContainer = null;

            if (_m_wGUIWndMerchantmanItemList != null) {
                for (int i = 0; i < _m_wGUIWndMerchantmanItemList.Count; i++) {
                    _m_wGUIWndMerchantmanItemList[i].discard();
                }
            }
            _m_wGUIWndMerchantmanItemList.Clear();
            _m_wGUIWndMerchantmanItemList = null;

            if (_m_wCurrency != null)
            {
                _m_wCurrency.discard();
            }
            _m_wCurrency = null;
            if (_m_wRefresh != null)
            {
                _m_wRefresh.discard();
            }
            _m_wRefresh = null;
        }

        #endregion
        /// <summary>
        /// 刷新VIP等级
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshVipLevel(object _obj) {
            // Reads the refresh total for the new VIP level and keeps the used count. For example,
            // total 5 with 2 used shows "3/5"; if the total rises to 8 it shows "6/8", and the
            // free marker stays on while used is below total.
            SLGGame.RefData.Vip m_vLevelInfo = SLGGame.RefData.VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            _m_vTotalRefreshTimes = m_vLevelInfo.VipMarketRefreshTimes;
            ALUGUICommon.setLabelTxt(wnd.txtTimes, StringUtil.StringBuild(_m_vTotalRefreshTimes - _m_vCurRefreshTimes, "/", _m_vTotalRefreshTimes));
            RefreshCost(_m_vCurRefreshTimes < _m_vTotalRefreshTimes);
        }

        /// <summary>
        /// 刷新剩余时间
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshRemainTime(object _obj) {
            // Shops whose first refresh time entry is over 24 turn this flag off in
            // RefreshShopType, and then no countdown is drawn or acted on.
            if (!_m_vCanAutoRefresh)
                return;
            // Runs on every TimerInSecond message. Negative values leave the label unchanged.
            // Exactly 0 asks ShopMgr to reload the current shop, and its goods update then arrives
            // through RefreshGoodsList.
            _m_vRemainTime = Singleton<ShopMgr>.instance.GetRefreshTime(CurShopType);
            if (_m_vRemainTime >= 0) {
                ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime));
                if (_m_vRemainTime == 0) {
                    Singleton<ShopMgr>.instance.LoadShopInfo((sbyte)CurShopType);
                }
            }
        }

        /// <summary>
        /// 刷新商店（敏感项）
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshShopPage(object _obj) {
            RefreshShopPage();
        }

        /// <summary>
        /// 刷新剩余刷新免费次数
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshRemainTimes(object _obj) {
            // The payload is the used free refresh count for the current shop. Negative values are
            // ignored and leave the counter as it was.
            if ((int)_obj >= 0) {
                _m_vCurRefreshTimes = (int)_obj;
                ALUGUICommon.setLabelTxt(wnd.txtTimes, StringUtil.StringBuild(_m_vTotalRefreshTimes - _m_vCurRefreshTimes, "/", _m_vTotalRefreshTimes));
                RefreshCost(_m_vCurRefreshTimes < _m_vTotalRefreshTimes);
            }
        }

        /// <summary>
        /// 刷新剩余刷新钻石次数
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshRemainDiaTimes(object _obj) {
            // The payload is the number of diamond refreshes already used. It indexes the price
            // list and is clamped to the last entry: with 3 prices and a count of 5,
            // RefreshPrice(2) is charged. A negative count falls back to the first price.
            SLGGame.RefData.Shop shopTable = SLGGame.RefData.ShopTable.ShopsByKey((sbyte)_m_vCurShopType);
            if ((int)_obj >= 0)
            {
                int _mi_refreshDiaTimes = (int)_obj;
                _m_vRefreshPrice = (shopTable.RefreshPriceLength <= _mi_refreshDiaTimes) ? shopTable.RefreshPrice(shopTable.RefreshPriceLength - 1) : shopTable.RefreshPrice(_mi_refreshDiaTimes);
            }
            else {
                _m_vRefreshPrice = shopTable.RefreshPrice(0);
            }
            RefreshCost(_m_vCurRefreshTimes < _m_vTotalRefreshTimes);
        }

        /// <summary>
        /// 商店数据刷新
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshGoodsList(object _obj) {
            // The payload is a shop type as int. The current shop redraws its goods and timer; any
            // other shop may get a red dot.
            int _mi_type = (int)_obj;
            if ((sbyte)CurShopType == _mi_type)
            {
                RefreshGoods();
                _m_vRemainTime = Singleton<ShopMgr>.instance.GetRefreshTime(CurShopType);
                ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime));
            }
            else {
                // The first update from another shop after InitShop only removes that shop from
                // _m_vInitList. Later updates for it count as new stock and light its red dot in
                // ShopMgr and on the tab.
                if (_m_vInitList.Contains((SLGGame.RefData.EnumShopType)_mi_type))
                {
                    _m_vInitList.Remove((SLGGame.RefData.EnumShopType)_mi_type);
                }
                else {
                    Singleton<ShopMgr>.instance.AddRedIconNum(_mi_type);
                    RefreshRedIcon((SLGGame.RefData.EnumShopType)_mi_type , true);
                }
            }
        }

        /// <summary>
        /// 货币刷新
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshNotice(object _obj) {
        	// Rewrites the currency label and then rechecks which refresh cost icon applies.
        	ALUGUICommon.setLabelTxt(wnd.txtCurrency, Singleton<ItemMgr>.instance.GetItemCount(_m_vCurrencyId));
			RefreshCost((_m_vCurRefreshTimes < _m_vTotalRefreshTimes));
        }

        /// <summary>
        /// 货币刷新
        /// </summary>
        /// <param name="_obj"></param>
        void RefreshCurrency(object _obj) {
            // Registered for the notice, guild currency and medal messages; it only rewrites the
            // amount of the current shop's currency.
            ALUGUICommon.setLabelTxt(wnd.txtCurrency, Singleton<ItemMgr>.instance.GetItemCount(_m_vCurrencyId));
        }

        #region btn click event

		/// <summary>
		/// 点击关闭回调
		/// </summary>
		/// <param name="_go"></param>
		void OnClickClose(GameObject _go) {
			hideWnd();
		}

        /// <summary>
        /// cion获取途径
        /// </summary>
        /// <param name="_go"></param>
        void OnClickCurrency(GameObject _go)
        {
            // Opens the source window for the currency of the current shop, as set by
            // RefreshShopType.
            GUIWndSource.instance.OpenWnd(_m_vCurrencyId);
        }

		/// <summary>
		/// 点击刷新回调
		/// </summary>
		/// <param name="_go"></param>
		void OnClickRefresh(GameObject _go)
		{
            // A refresh request is sent if a free refresh is left, a refresh token is held
            // (_m_vRefreshNum is read in RefreshCost), or the player has enough diamonds for
            // _m_vRefreshPrice. Otherwise a confirm box appears whose accept callback opens the
            // recharge gift list.
            if (_m_vCurRefreshTimes < _m_vTotalRefreshTimes || _m_vRefreshNum > 0 || Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(SLGGame.RefData.EnumItemType.Diamond, _m_vRefreshPrice) ) {
                Singleton<ShopMgr>.instance.HandRefShopInfo((sbyte)CurShopType);				
			}
			else {
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond"), () => {

                    GuiWndRechargeGiftBagList.instance.showWnd();

                }, null, true);
			}
		}

        /// <summary>
        /// 拖动回调
        /// </summary>
        /// <param name="_go"></param>
        void OnClickLeft(GameObject _go)
        {
            if (_m_wGUIWndShopContainer != null)
            {
                // Steps back by pageDis in normalized scroll space, clamped at 0. With pageDis 0.5
                // a position of 1 goes to 0.5, then to 0.
                float value = Mathf.Max(_m_wGUIWndShopContainer.wnd.scrollRect.horizontalNormalizedPosition - pageDis, 0f);
                _m_wGUIWndShopContainer.wnd.scrollRect.horizontalNormalizedPosition = value;
            }
        }

        /// <summary>
        /// 拖动回调
        /// </summary>
        /// <param name="_go"></param>
        void OnClickRight(GameObject _go)
        {
            if (_m_wGUIWndShopContainer != null)
            {

                // Steps forward by pageDis, clamped at 1. A negative pageDis never reaches here in
                // normal use, because the right button is hidden when pageDis is not positive.
                float value = Mathf.Min(_m_wGUIWndShopContainer.wnd.scrollRect.horizontalNormalizedPosition + pageDis, 1f);
                _m_wGUIWndShopContainer.wnd.scrollRect.horizontalNormalizedPosition = value;
            }
        }
        /// <summary>
        /// ScroView滑动监听
        /// </summary>
        /// <param name="_vec"></param>
        void OnScrollValueChange(Vector2 _vec)
        {
            // Each button shows only when paging is possible and the view is not already at that
            // edge. The 0.001 and 0.999 margins treat positions within that distance of an end as
            // the end.
            ALUGUICommon.setGameObjEnable(wnd.btnLeft, pageDis > 0 && _vec.x > 0.001f);
            ALUGUICommon.setGameObjEnable(wnd.btnRight, pageDis > 0 && _vec.x < 0.999f);
        }

        /// <summary>
        /// 点击英雄碎片页签
        /// </summary>
        /// <param name="_isOn"></param>
        void OnClickTgHero(bool _isOn) {
            // Only the toggle that turns on changes the shop; the off event from the toggle that
            // was on before is ignored.
            if (_isOn)
            {
                CurShopType = SLGGame.RefData.EnumShopType.HeroShop;
            }
        }

        /// <summary>
        /// 点击军团页签
        /// </summary>
        /// <param name="_isOn"></param>
        void OnClickTgGuild(bool _isOn) {
            if (_isOn)
            {
                CurShopType = SLGGame.RefData.EnumShopType.GuildShop;
            }
        }

        /// <summary>
        /// 点击竞技场页签
        /// </summary>
        /// <param name="_isOn"></param>
        void OnClickTgArena(bool _isOn) {
            if (_isOn)
            {
                CurShopType = SLGGame.RefData.EnumShopType.Arena;
            }
        }

        /// <summary>
        /// 点击商船页签
        /// </summary>
        /// <param name="_isOn"></param>
        void OnClickMerchantman(bool _isOn) {
            if (_isOn)
            {
                CurShopType = SLGGame.RefData.EnumShopType.MerchantMan;
            }
        }
        /// <summary>
        /// 点击神秘商店页签
        /// </summary>
        /// <param name="_isOn"></param>
        void OnClickMystery(bool _isOn) {
            if (_isOn)
            {
                CurShopType = SLGGame.RefData.EnumShopType.Mystery;
            }
        }
        #endregion

        /// <summary>
        /// 刷新红点
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_isShow"></param>
        void RefreshRedIcon(SLGGame.RefData.EnumShopType _type , bool _isShow) {
            // Maps each shop type to its tab's red dot object. None and any type without a tab
            // dot, such as Diamond, change nothing.
            switch (_type) {
                case SLGGame.RefData.EnumShopType.None:
                    break;
                case SLGGame.RefData.EnumShopType.HeroShop:
                    ALUGUICommon.setGameObjEnable(wnd.goHeroRedIcon, _isShow);
                    break;
                case SLGGame.RefData.EnumShopType.GuildShop:
                    ALUGUICommon.setGameObjEnable(wnd.goGuildRedIcon, _isShow);
                    break;
                case SLGGame.RefData.EnumShopType.Arena:
                    ALUGUICommon.setGameObjEnable(wnd.goArenaRedIcon, _isShow);
                    break;
                case SLGGame.RefData.EnumShopType.MerchantMan:
                    ALUGUICommon.setGameObjEnable(wnd.goMerchantmanIcon, _isShow);
                    break;
                case SLGGame.RefData.EnumShopType.Mystery:
                    ALUGUICommon.setGameObjEnable(wnd.goMysteryIcon,_isShow);
                    break;
            }
        }

        /// <summary>
        /// 刷新商品
        /// </summary>
        void RefreshGoods()
        {
            // The merchant shop uses the fixed slot list, not the scroll container. Slot i shows
            // goods i while goods remain, and the remaining slots are hidden. For example, 3 goods
            // with 5 slots leaves the last two hidden.
            if (CurShopType == SLGGame.RefData.EnumShopType.MerchantMan)
            {
                List<GoodsInfo> goodsList = Singleton<ShopMgr>.instance.GetGoodsList(SLGGame.RefData.EnumShopType.MerchantMan);
                ALUGUICommon.setGameObjEnable(wnd.goMerchantman, true);
                if (_m_wGUIWndMerchantmanItemList != null)
                {
                    for (int i = 0; i < _m_wGUIWndMerchantmanItemList.Count; i++)
                    {
                        if (i < goodsList.Count)
                        {
                            _m_wGUIWndMerchantmanItemList[i].showWnd();
                            _m_wGUIWndMerchantmanItemList[i].RefreshGoodsInfo(goodsList[i]);
                        }
                        else {
                            _m_wGUIWndMerchantmanItemList[i].hideWnd();
                        }
                    }
                }
                if (_m_wGUIWndShopContainer != null)
                {
                    _m_wGUIWndShopContainer.hideWnd();
                }
            }
            else {
                ALUGUICommon.setGameObjEnable(wnd.goMerchantman, false);
                if (_m_wGUIWndMerchantmanItemList != null)
                {
                    for (int i = 0; i < _m_wGUIWndMerchantmanItemList.Count; i++)
                    {
                        _m_wGUIWndMerchantmanItemList[i].hideWnd();
                    }
                }
                if (_m_wGUIWndShopContainer != null)
                {
                    _m_wGUIWndShopContainer.showWnd();
                    // Every other shop shows the scroll container and works out the page step from
                    // the goods count.
                    List<GoodsInfo> goodsList = Singleton<ShopMgr>.instance.GetGoodsList(CurShopType);
                    totalNum = goodsList.Count;
                    if (totalNum != 0)
                    {
                        // Worked through: 24 goods give ceil(12) = 12, then 12/4 - 1 = 2, so
                        // pageDis = 0.5 and two right clicks reach the end. 8 goods give 4/4 - 1 =
                        // 0, which sets pageDis to -1 and turns paging off. 3 goods give 2/4 - 1 =
                        // -0.5, so pageDis = -2, which also hides the buttons.
                        var _mf_mul = Mathf.CeilToInt(totalNum / 2f) / 4f - 1;
                        if (_mf_mul != 0)
                        {
                            var _mf_div = 1f / _mf_mul;
                            pageDis = _mf_div;
                        }
                        else {
                            pageDis = -1;
                        }
                    }
                    else {
                        pageDis = -1;
                    }

                    // The container is moved to its left edge next, so only the right button can
                    // be useful at first.
                    ALUGUICommon.setGameObjEnable(wnd.btnLeft, false);
                    ALUGUICommon.setGameObjEnable(wnd.btnRight, pageDis > 0);
                    _m_wGUIWndShopContainer.RefreshContainer(goodsList);
                    _m_wGUIWndShopContainer.moveToLeft();
                }
            }
        }

        /// <summary>
        /// 更新刷新花费
        /// </summary>
        /// <param name="_hasFree"></param>
        void RefreshCost(bool _hasFree) {
            // The label reads free or refresh, and exactly one of three cost icons shows: free
            // when _hasFree is true, otherwise the token icon if any refresh tokens are held,
            // otherwise the diamond icon.
            if (_hasFree)
            {
                ALUGUICommon.setLabelTxt(wnd.txtRefreshTip, SLGLanguageSqlite.instance.GetLanguage("$Free"));
            }
            else {
                ALUGUICommon.setLabelTxt(wnd.txtRefreshTip, SLGLanguageSqlite.instance.GetLanguage("$Refresh"));
            }
            // The token count is stored in _m_vRefreshNum, which OnClickRefresh checks to allow a
            // refresh paid with a token.
            _m_vRefreshNum = Singleton<ItemMgr>.instance.GetItemCount(Singleton<ItemMgr>.instance.GetItemID(SLGGame.RefData.EnumItemType.RefreshToken));
            ALUGUICommon.setGameObjEnable(wnd.goRefreshFree, _hasFree);
            ALUGUICommon.setGameObjEnable(wnd.goRefreshItem, !_hasFree && _m_vRefreshNum > 0);
            ALUGUICommon.setGameObjEnable(wnd.goRefreshDiamond, !_hasFree && !(_m_vRefreshNum > 0));
            ALUGUICommon.setLabelTxt(wnd.txtRefresh, _m_vRefreshNum);
            ALUGUICommon.setLabelTxt(wnd.txtDiaRefresh, _m_vRefreshPrice);
		}

        /// <summary>
        /// 刷新商店类型
        /// </summary>
        void RefreshShopType() {
            // Reads the shop row for the current type and rebuilds every shop-specific part of the
            // window from it, ending with the goods.
            SLGGame.RefData.Shop m_Shop = SLGGame.RefData.ShopTable.ShopsByKey((sbyte)_m_vCurShopType);
            SLGGame.RefData.Item m_cItemInfo = SLGGame.RefData.ItemTable.ItemsByKey(m_Shop.CurrencyId);
            if (_m_wCurrency != null )
            {
                _m_wCurrency.setTexture(m_cItemInfo.Icon(0).Value.MainId, m_cItemInfo.Icon(0).Value.SubId);
            }
            _m_vCurrencyId = m_Shop.CurrencyId;
            // Auto refresh is on unless the first refresh time entry is greater than 24, and a
            // shop with no entries counts as auto refreshing. This flag gates the countdown in
            // RefreshRemainTime and the time block.
            _m_vCanAutoRefresh = !(m_Shop.RefreshTimeLength > 0 && m_Shop.RefreshTime(0) > 24);
            ALUGUICommon.setLabelTxt(wnd.txtCurrency, Singleton<ItemMgr>.instance.GetItemCount(m_Shop.CurrencyId));
            ALUGUICommon.setGameObjEnable(wnd.goCurrency, CurShopType != SLGGame.RefData.EnumShopType.MerchantMan);
            ALUGUICommon.setGameObjEnable(wnd.goRefresh , m_Shop.ManuallyRefreshable != 0);
            _m_vRemainTime = Singleton<ShopMgr>.instance.GetRefreshTime(CurShopType);
            ALUGUICommon.setGameObjEnable(wnd.goTime, _m_vCanAutoRefresh);
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime));
            _m_vCurRefreshTimes = Singleton<ShopMgr>.instance.GetRefreshTimes(CurShopType);
            int _mi_refreshDiaTimes = Singleton<ShopMgr>.instance.GetRefreshDiaTimes(CurShopType);
            // Same clamp as in RefreshRemainDiaTimes: a used count at or past the length of the
            // price list takes the last price.
            _m_vRefreshPrice = (m_Shop.RefreshPriceLength <= _mi_refreshDiaTimes) ?  m_Shop.RefreshPrice(m_Shop.RefreshPriceLength - 1) : m_Shop.RefreshPrice(_mi_refreshDiaTimes);
            ALUGUICommon.setLabelTxt(wnd.txtTimes, StringUtil.StringBuild(_m_vTotalRefreshTimes - _m_vCurRefreshTimes, "/", _m_vTotalRefreshTimes));
            RefreshCost((_m_vCurRefreshTimes < _m_vTotalRefreshTimes));
            ALUGUICommon.setGameObjEnable(wnd.goTip, CurShopType == SLGGame.RefData.EnumShopType.Mystery);
            // Each tab's red dot follows whether ShopMgr still lists that shop, so dots left from
            // before are drawn again when the window is rebuilt.
            RefreshRedIcon(SLGGame.RefData.EnumShopType.HeroShop ,Singleton<ShopMgr>.instance.RedIconNum.Contains((int)SLGGame.RefData.EnumShopType.HeroShop));
            RefreshRedIcon(SLGGame.RefData.EnumShopType.GuildShop , Singleton<ShopMgr>.instance.RedIconNum.Contains((int)SLGGame.RefData.EnumShopType.GuildShop));
            RefreshRedIcon(SLGGame.RefData.EnumShopType.Arena , Singleton<ShopMgr>.instance.RedIconNum.Contains((int)SLGGame.RefData.EnumShopType.Arena));
            RefreshRedIcon(SLGGame.RefData.EnumShopType.MerchantMan , Singleton<ShopMgr>.instance.RedIconNum.Contains((int)SLGGame.RefData.EnumShopType.MerchantMan));
            RefreshRedIcon(SLGGame.RefData.EnumShopType.Mystery, Singleton<ShopMgr>.instance.RedIconNum.Contains((int)SLGGame.RefData.EnumShopType.Mystery));
            RefreshGoods();
        }

        /// <summary>
        /// 刷新商店页签
        /// </summary>
        void RefreshShopPage()
        {
            System.DateTime _curTime = TimeUtil.GetCurrentTimeByClient();
            // Tabs are hidden for locked functions. The guild tab also needs a non-zero GuildId.
            // HeroShop is the last fallback below.
            ALUGUICommon.setGameObjEnable(wnd.tgArena, Singleton<UnlockFunctionMgr>.instance.IsUnlock(SLGGame.RefData.EnumFunctionType.Arena, false));
            ALUGUICommon.setGameObjEnable(wnd.tgGuild, Singleton<UnlockFunctionMgr>.instance.IsUnlock(SLGGame.RefData.EnumFunctionType.Guild, false) && Singleton<CharacterMgr>.instance.GuildId != 0);
            ALUGUICommon.setGameObjEnable(wnd.tgHero, Singleton<UnlockFunctionMgr>.instance.IsUnlock(SLGGame.RefData.EnumFunctionType.HeroShop, false));
            ALUGUICommon.setGameObjEnable(wnd.tgMerchantman, Singleton<UnlockFunctionMgr>.instance.IsUnlock(SLGGame.RefData.EnumFunctionType.MerchantMan, false));
            ALUGUICommon.setGameObjEnable(wnd.tgMystery, Singleton<UnlockFunctionMgr>.instance.IsUnlock(SLGGame.RefData.EnumFunctionType.Mystery, false));
         

            // The current shop falls down the chain Mystery, MerchantMan, Arena, GuildShop,
            // HeroShop until it lands on a visible tab. For example, Arena with the arena locked
            // and no guild ends on HeroShop. Types outside the chain are kept unchanged and no tab
            // is turned on.
            SLGGame.RefData.EnumShopType _enterFuncType = CurShopType;

            if (_enterFuncType == SLGGame.RefData.EnumShopType.Mystery && !wnd.tgMystery.IsActive()) {
                _enterFuncType = SLGGame.RefData.EnumShopType.MerchantMan;
            }
            if (_enterFuncType == SLGGame.RefData.EnumShopType.MerchantMan && !wnd.tgMerchantman.IsActive()) {
                _enterFuncType = SLGGame.RefData.EnumShopType.Arena;
            }
            if (_enterFuncType == SLGGame.RefData.EnumShopType.Arena && !wnd.tgArena.IsActive())
            {
                _enterFuncType = SLGGame.RefData.EnumShopType.GuildShop;
            }
            if (_enterFuncType == SLGGame.RefData.EnumShopType.GuildShop && !wnd.tgGuild.IsActive())
            {
                _enterFuncType = SLGGame.RefData.EnumShopType.HeroShop;
            }
            // Assigning through the property redraws the window only when the fallback changed the
            // type; the matching tab is then turned on in every case.
            CurShopType = _enterFuncType;
            switch (_enterFuncType) {
                case SLGGame.RefData.EnumShopType.HeroShop:
                    wnd.tgHero.isOn = true;
                    break;
                case SLGGame.RefData.EnumShopType.GuildShop:
                    wnd.tgGuild.isOn = true;
                    break;
                case SLGGame.RefData.EnumShopType.Arena:
                    wnd.tgArena.isOn = true;
                    break;
                case SLGGame.RefData.EnumShopType.MerchantMan:
                    wnd.tgMerchantman.isOn = true;
                    break;
                case SLGGame.RefData.EnumShopType.Mystery:
                    wnd.tgMystery.isOn = true;
                    break;
            }
        }

		/// <summary>
		/// 刷新货币数量（对外）
		/// </summary>
		public void RefreshCurrencyNum()
        {
			// Safe to call from outside at any time: nothing happens before the mono exists or
			// before a shop has set a currency id.
			if (wnd != null && _m_vCurrencyId != -1)
            {
				ALUGUICommon.setLabelTxt(wnd.txtCurrency, Singleton<ItemMgr>.instance.GetItemCount(_m_vCurrencyId));
			}
		}

        /// <summary>
        /// 商店初始化
        /// </summary>
        /// <param name="_inShop"> 是否在商店内，否则代表初始所有商店数据 </param>
        public void InitShop(bool _inShop = false) {
            // Clears earlier records, then asks ShopMgr to load each shop type except None and
            // remembers each one for RefreshGoodsList.
            if (_m_vInitList == null)
                _m_vInitList = new List<SLGGame.RefData.EnumShopType>();
            _m_vInitList.Clear();
            foreach (SLGGame.RefData.EnumShopType type in Enum.GetValues(typeof(SLGGame.RefData.EnumShopType)))
            {
                if (type == SLGGame.RefData.EnumShopType.None)
                    continue;
                Singleton<ShopMgr>.instance.LoadShopInfo((sbyte)type);
                _m_vInitList.Add(type);
            }
        }

        /// <summary>
        /// 打开指定商店
        /// </summary>
        /// <param name="_type"></param>
        public void OpenWindow(SLGGame.RefData.EnumShopType _type) {
            // The shop type's name is looked up in the function type enum to find its unlock
            // check. If no value matches, the error is logged and the HeroShop unlock check is
            // used.
            SLGGame.RefData.EnumFunctionType m_eType = SLGGame.RefData.EnumFunctionType.HeroShop;
            try{
                m_eType = (SLGGame.RefData.EnumFunctionType)Enum.Parse(typeof(SLGGame.RefData.EnumFunctionType), _type.ToString());
            }catch{
                Debug.LogError("找不到对应商店的解锁枚举类型 ： " + _type);
            }
           
            // Opens nothing if the function is locked. Diamond opens the recharge shop instead.
            // The guild shop without a guild shows the NoGuild tip. Any other type becomes
            // _m_vEnterType and is selected by _onShowWnd.
            if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(m_eType, true)) {
                if (_type == SLGGame.RefData.EnumShopType.Diamond) {
                    GUIWndRechargeShop.instance.showWnd();
                    return;
                }
                else if (_type == SLGGame.RefData.EnumShopType.GuildShop && Singleton<CharacterMgr>.instance.GuildId == 0)
                {
                    GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NoGuild"));
                    return;
                }
                else {
                    _m_vEnterType = _type;
                    showWnd();
                }
            }
        }
    }
}
