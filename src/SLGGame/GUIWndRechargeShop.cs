/*
 * Runs the diamond recharge shop window. It builds a child grid from the window's mono and maps
 * five category toggles to a current goods type. It then fills the grid from ShopMgr with the
 * diamond shop's goods of that type. Showing selects the entry toggle, loads shop info, refreshes
 * the list and subscribes to goods-list and VIP-level messages, and a per-second timer message
 * counts down the refresh time while it is positive. Hiding removes these subscriptions and resets
 * the entry category to Recommend.
 */
namespace SLGGame
{
    public partial class GUIWndRechargeShop : SLGBasicUIWnd<GUIWndRechargeShop, GUIMonoRechargeShop>
    {
        /// <summary>
        /// Both the entry category and the current category start as Recommend, so a first show
        /// without OpenWindow opens on the Recommend tab.
        /// </summary>
        public GUIWndRechargeShop() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            _m_vEnterGoodsType = RefData.EnumGoodsType.Recommend;
            _m_vCurGoodsType = RefData.EnumGoodsType.Recommend;
        }

        /// <summary>
        /// Assigning a different category refreshes the grid at once; assigning the same value does
        /// nothing, so re-selecting the current tab causes no reload.
        /// </summary>
        RefData.EnumGoodsType CurGoodsType
        {
            get
            {
                return _m_vCurGoodsType;
            }
            set
            {
                if (value != _m_vCurGoodsType)
                {
                    _m_vCurGoodsType = value;
                    RefreshGoodsList();
                }
            }
        }
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoRechargeShop.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoRechargeShop.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// The grid wrapper exists only when the mono provides a grid object, and every later use
        /// checks it for null. Each toggle listener acts only when its toggle turns on, so
        /// switching tabs causes one category change rather than two.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd) { return; }
            if (null != wnd.RechargeShopGridMono)
            {
                _m_wGUIWndRechargeShopGrid = new GUIWndRechargeShopGrid(wnd.RechargeShopGridMono);
                _m_wGUIWndRechargeShopGrid.showWnd();
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            wnd.tgRecommend.onValueChanged.AddListener(OnClickTgRecommend);
            wnd.tgResource.onValueChanged.AddListener(OnClickTgResource);
            wnd.tgAccelerate.onValueChanged.AddListener(OnClickTgAccelerate);
            wnd.tgWarfare.onValueChanged.AddListener(OnClickTgWarfare);
            wnd.tgOther.onValueChanged.AddListener(OnClickTgOther);
        }

        protected override void _onShowWnd()
        {
         
            // Unity's Toggle raises onValueChanged only when isOn actually changes, so an entry
            // toggle that is already on, or a category equal to CurGoodsType, triggers no refresh
            // here; the explicit RefreshGoodsList below fills the grid in either case.
            switch (_m_vEnterGoodsType)
            {
                case RefData.EnumGoodsType.Recommend:
                    wnd.tgRecommend.isOn = true;
                    break;
                case RefData.EnumGoodsType.Resources:
                    wnd.tgResource.isOn = true;
                    break;
                case RefData.EnumGoodsType.Accelerate:
                    wnd.tgAccelerate.isOn = true;
                    break;
                case RefData.EnumGoodsType.Warfare:
                    wnd.tgWarfare.isOn = true;
                    break;
                case RefData.EnumGoodsType.Other:
                    wnd.tgOther.isOn = true;
                    break;
            }
            GGUIWndResources.instance.showWnd();

            // The shop type is set and its info is requested before the first refresh, which reads
            // the diamond shop's refresh time and goods from ShopMgr.
            ShopMgr.instance.CurShopType = RefData.EnumShopType.Diamond;
            ShopMgr.instance.LoadShopInfo((byte)RefData.EnumShopType.Diamond);
            RefreshGoodsList();

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, RefreshGoodsList);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, RefreshVipLevel);
            if (null != _m_wGUIWndRechargeShopGrid)
            {
                _m_wGUIWndRechargeShopGrid.showWnd();
            }
        }

        protected override void _onHideWnd()
        {
            // The timer subscription is removed here as well, because RefreshGoodsList may have
            // added it while the window was shown.
            GGUIWndResources.instance.hideWnd();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, RefreshGoodsList);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, RefreshVipLevel);
            // Resetting the entry category means a later plain showWnd selects Recommend unless
            // OpenWindow supplies another type first.
            _m_vEnterGoodsType = RefData.EnumGoodsType.Recommend;
            if (null != _m_wGUIWndRechargeShopGrid)
            {
                _m_wGUIWndRechargeShopGrid.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (null != _m_wGUIWndRechargeShopGrid)
            {
                _m_wGUIWndRechargeShopGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wGUIWndRechargeShopGrid)
            {
                _m_wGUIWndRechargeShopGrid.discard();
                _m_wGUIWndRechargeShopGrid = null;
            }
        }

        void OnClickTgRecommend(bool _isOn)
        {
            if (_isOn)
            {
                CurGoodsType = RefData.EnumGoodsType.Recommend;
            }
        }

        void OnClickTgResource(bool _isOn)
        {
            if (_isOn)
            {
                CurGoodsType = RefData.EnumGoodsType.Resources;
            }
        }

        void OnClickTgAccelerate(bool _isOn)
        {
            if (_isOn)
            {
                CurGoodsType = RefData.EnumGoodsType.Accelerate;
            }
        }

        void OnClickTgWarfare(bool _isOn)
        {
            if (_isOn)
            {
                CurGoodsType = RefData.EnumGoodsType.Warfare;
            }
        }

        void OnClickTgOther(bool _isOn)
        {
            if (_isOn)
            {
                CurGoodsType = RefData.EnumGoodsType.Other;
            }
        }

        /// <summary>
        /// Runs once per TimerInSecond message. With 2 seconds left it shows 1, then shows 0 and
        /// requests shop info again; the next tick reaches -1 and unsubscribes, leaving the label
        /// at zero.
        /// </summary>
        void RefreshRemainTime(object _obj)
        {

            _m_vRemainTime--;
            if (_m_vRemainTime >= 0)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime));

                if (_m_vRemainTime == 0)
                {
                    ShopMgr.instance.LoadShopInfo((byte)RefData.EnumShopType.Diamond);
                }
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            }
        }

        /// <summary>
        /// Handler for UPDATE_SHOP_GOODSLIST: the payload is unboxed as an int shop type, and only
        /// the diamond shop value leads to a refresh.
        /// </summary>
        void RefreshGoodsList(object _obj)
        {
            int typeVal = (int)_obj;
            if (typeVal == (int)RefData.EnumShopType.Diamond)
            {
                RefreshGoodsList();
            }
        }

        void RefreshVipLevel(object _obj)
        {
            RefreshGoodsList();
        }

        void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }
        /// <summary>
        /// Core refresh shared by the category setter, show and both message handlers. It restarts
        /// the countdown from ShopMgr's refresh time and pushes the diamond goods for CurGoodsType
        /// into the grid; a refresh time of zero or less drops the timer subscription and leaves
        /// the time label unchanged.
        /// </summary>
        void RefreshGoodsList()
        {
            _m_vRemainTime = ShopMgr.instance.GetRefreshTime(RefData.EnumShopType.Diamond);
            if (_m_vRemainTime > 0)
            {
                GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_vRemainTime));
                SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            }

            var lst = ShopMgr.instance.GetGoodsList(RefData.EnumShopType.Diamond, CurGoodsType);
            if (null != _m_wGUIWndRechargeShopGrid)
            {
                _m_wGUIWndRechargeShopGrid.SetItemList(lst);
            }
        }

        /// <summary>
        /// The type is stored before showWnd so that _onShowWnd turns on the matching toggle.
        /// </summary>
        public void OpenWindow(RefData.EnumGoodsType _type)
        {
            _m_vEnterGoodsType = _type;
            showWnd();
        }
    }
}
