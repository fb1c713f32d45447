/*
 * Drives a purchase dialog for one shop goods entry. OpenWindow stores the goods and a reward flag
 * and shows the window, and SetItemInfo then fills the item view, the currency icon and an upper
 * bound on how many can be bought. The chosen count lives in curBuyNum. It is changed by the
 * slider, the text field, the add and reduce buttons and by long presses, and each path ends in an
 * UpdateSlider overload that clamps it and redraws the labels. OnClickBuy compares the player's
 * currency with the cost, then either buys through ShopMgr, asks for confirmation first for
 * diamonds, or opens a window for getting more currency.
 */
using AL.EUI;
using GarvaFen;
using SLGGame;
using System;

using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndRechargeShopItemUse : SLGBasicUIWnd<GUIWndRechargeShopItemUse, GUIMonoRechargeShopItemUse>
    {
        /// <summary>
        /// Currency id whose purchases and shortfalls go through a confirmation dialog instead of
        /// acting directly.
        /// </summary>
        private const int DIAMOND_CURRENCY_ID = 1;

        private GUIWndBackpackItem _m_wItemDetail;
        private WCGGuiWndSprite _m_sCost;
        private GoodsInfo _m_vGoodsInfo;
        private bool _m_vNeedShowReward;

        /// <summary>
        /// Selected purchase count; UpdateSlider keeps it from 1 up to maxBuyNum.
        /// </summary>
        private int curBuyNum = 1;
        /// <summary>
        /// Upper bound of the count, at least 1 after SetItemInfo; as a float it makes curBuyNum /
        /// maxBuyNum a float division, so 3 of 10 gives 0.3 rather than 0.
        /// </summary>
        private float maxBuyNum;

        /// <summary>
        /// Long-press state: initValue grows by one per step and its square is the step size,
        /// interval is the minimum seconds between steps, and a lastTime of -1 means no step has
        /// happened yet, so the first tick acts at once.
        /// </summary>
        private int initValue = 1;
        private float interval = 0.1f;
        private float lastTime = -1f;

        public GUIWndRechargeShopItemUse() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoRechargeShopItemUse.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoRechargeShopItemUse.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoItem) _m_wItemDetail = new GUIWndBackpackItem(wnd.monoItem);

            if (null != wnd.imgCost) _m_sCost = new WCGGuiWndSprite(wnd.imgCost);

            // The slider passes its new value to the UpdateSlider(float) overload.
            wnd.slider.onValueChanged.AddListener(UpdateSlider);

            //添加input 框的变化事件
            wnd.inputText.onValueChanged.AddListener(OnChangeContentEvent);

            ALUGUICommon.combineBtnClick(wnd.btnReduce, OnReduce);
            ALUGUICommon.combineBtnClick(wnd.btnAdd, OnAdd);
            ALUGUICommon.combineBtnClick(wnd.btnBuy, OnClickBuy);
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);

            // Press and release are paired per button: the long press subscribes a per-update
            // handler and the release unsubscribes it, so stepping lasts only while the button is
            // held.
            ALUGUICommon.combineBtnLongPress(wnd.btnAdd, OnLongPressAdd);
            ALUGUICommon.combineBtnPressUp(wnd.btnAdd, OnPressUpAdd);

            ALUGUICommon.combineBtnLongPress(wnd.btnReduce, OnLongPressDel);
            ALUGUICommon.combineBtnPressUp(wnd.btnReduce, OnPressUpDel);
        }

        protected override void _onShowWnd()
        {
            if (_m_wItemDetail != null) _m_wItemDetail.showWnd();

            SetItemInfo();
        }

        protected override void _onHideWnd()
        {
            if (_m_wItemDetail != null) _m_wItemDetail.hideWnd();
        }

        protected override void _onReset()
        {
            if (_m_wItemDetail != null) _m_wItemDetail.resetWnd();

            if (_m_sCost != null) _m_sCost.discardShowTexture();
        }

        protected override void _onDiscard()
        {
            if (_m_wItemDetail != null) _m_wItemDetail.discard();
            _m_wItemDetail = null;

            if (_m_sCost != null) { _m_sCost.discard(); _m_sCost = null; }
        }

        private void OnChangeContentEvent(string _str)
        {
            // An empty field is ignored, so clearing the text leaves curBuyNum unchanged until a
            // number is typed.
            if (string.IsNullOrEmpty(_str)) return;

            int value = 1;
            var bl = IsNumberic(_str, out value);

            // Text the check rejects resets both field and count to 1; a value above the bound is
            // cut down and written back, e.g. 35 with a maximum of 20 becomes 20.
            if (!bl)
            {
                ALUGUICommon.setLabelTxt(wnd.inputText, "1");
                value = 1;
            }
            else
            {
                if (value > maxBuyNum)
                {
                    value = (int)maxBuyNum;
                    ALUGUICommon.setLabelTxt(wnd.inputText, value.ToString());
                }
            }

            // Values below 1, such as 0 from a failed parse, are stored here and then raised to 1
            // by UpdateSlider.
            if (curBuyNum != value)
            {
                curBuyNum = value;

                //保证合法
                UpdateSlider();
            }
        }

        private bool IsNumberic(String _txt, out int _value)
        {
            // The pattern accepts text that begins with 1-9 or ends in 0; accepted text still goes
            // through Int32.Parse below.
            Regex rex = new Regex(@"^[1-9]\d*|0$");
            _value = -1;

            if (rex.IsMatch(_txt))
            {
                try
                {
                    _value = Int32.Parse(_txt);
                }
                catch (Exception e)
                {
                    Debug.LogError("字符串解释为int出错，_txt:  " + _txt + "\n" +
                        e.ToString());
                    _value = 0;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        private void OnClickBuy(GameObject _go)
        {
            if (_m_vGoodsInfo != null)
            {
                //检测资源是否足够
                var needNum = _m_vGoodsInfo.GetCurrencyNum(curBuyNum);

                if (Singleton<ItemMgr>.instance.GetItemCount(_m_vGoodsInfo.currencyId) < needNum)
                {
                    // No purchase happens on a shortfall: for diamonds a confirmation opens the
                    // gift bag list on accept, for any other currency the source window opens for
                    // that currency id.
                    if (_m_vGoodsInfo.currencyId == DIAMOND_CURRENCY_ID)
                    {
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond"), () =>
                        {
                            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
                        });


                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndSource, GUIMonoSource>.instance.OpenWnd(_m_vGoodsInfo.currencyId);
                    }
                }
                else
                {
                    if (_m_vGoodsInfo.currencyId == DIAMOND_CURRENCY_ID)
                    {
                        // The callback reads curBuyNum and _m_vGoodsInfo when the player confirms,
                        // not when Buy was clicked.
                        SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmDiamondCost", needNum), 
                            () =>
                            {
                                Singleton<ShopMgr>.instance.BuyGoods(_m_vGoodsInfo.goodsId, curBuyNum, _m_vNeedShowReward);
                                hideWnd();
                            });
                    }
                    else
                    {
                        // Other currencies buy at once and close the window.
                        Singleton<ShopMgr>.instance.BuyGoods(_m_vGoodsInfo.goodsId, curBuyNum, _m_vNeedShowReward);
                        hideWnd();
                    }

                }
            }
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        public void SetItemInfo()
        {
            // Does nothing until OpenWindow has supplied goods; the item view from _onWndInitDone
            // is expected to exist from here on.
            if (_m_vGoodsInfo == null)
                return;

            _m_wItemDetail.SetItemData(_m_vGoodsInfo, true);

            ALUGUICommon.setLabelTxt(wnd.txtDec, SLGLanguageSqlite.instance.getLanguage(_m_vGoodsInfo.itemRef.Des));

            // The cost icon is the first icon of the currency's item table row.
            var temp = RefData.ItemTable.ItemsByKey(_m_vGoodsInfo.currencyId);
            if (_m_sCost != null)
            {
                _m_sCost.setTexture(
                    temp.Icon(0).Value.MainId, temp.Icon(0).Value.SubId);
            }

            // Every opening starts from a count of 1.
            curBuyNum = 1;

            // A limit of 0 or less counts as unlimited and uses 999; otherwise the bound is limit
            // minus purchaseTimes. Example: limit 5, bought 3, GetMaxBuyNum 10 gives min(2, 10) =
            // 2; with 5 bought it gives 0, which the next line raises to 1.
            var maxLimitTimes = _m_vGoodsInfo.GetMaxLimitTimes() <= 0 ? 999 : _m_vGoodsInfo.GetMaxLimitTimes() - _m_vGoodsInfo.purchaseTimes;
            maxBuyNum = Mathf.Min(maxLimitTimes, _m_vGoodsInfo.GetMaxBuyNum());
            maxBuyNum = Mathf.Max(maxBuyNum, 1);
            UpdateSlider();
        }

        /// <summary>
        /// Clamps curBuyNum to [1, maxBuyNum] after any direct change, then refreshes the slider
        /// fill, the field, the total and the cost text.
        /// </summary>
        private void UpdateSlider()
        {
            if (curBuyNum <= 0)
                curBuyNum = 1;

            if (curBuyNum >= maxBuyNum)
                curBuyNum = (int)maxBuyNum;

            ALUGUICommon.setSliderScale(wnd.slider, curBuyNum / maxBuyNum);
            ALUGUICommon.setLabelTxt(wnd.inputText, curBuyNum.ToString());
            ALUGUICommon.setLabelTxt(wnd.txtTotal, maxBuyNum.ToString());
            ALUGUICommon.setLabelTxt(wnd.txtCost, Singleton<ItemMgr>.instance.GetStringNeedItemCount(_m_vGoodsInfo.currencyId, _m_vGoodsInfo.GetCurrencyNum(curBuyNum)));

        }

        private void UpdateSlider(float _rate)
        {
            // Rounding up maps any slider position above zero to at least one item; with max 10, a
            // rate of 0.05 gives 1 and 0.95 gives 10. A value within float error of a whole count
            // is not rounded up.
            curBuyNum = ALUGUICommon.ceilSliderCount(_rate * maxBuyNum);
            // A slider rate of 0 gives 0, which is lifted to the minimum count of 1.
            if (0 == curBuyNum)
                curBuyNum = 1;

            if (curBuyNum >= maxBuyNum)
                curBuyNum = (int)maxBuyNum;

            ALUGUICommon.setSliderScale(wnd.slider, curBuyNum / maxBuyNum);
            ALUGUICommon.setLabelTxt(wnd.inputText, curBuyNum.ToString());
            ALUGUICommon.setLabelTxt(wnd.txtTotal, maxBuyNum.ToString());
            ALUGUICommon.setLabelTxt(wnd.txtCost, Singleton<ItemMgr>.instance.GetStringNeedItemCount(_m_vGoodsInfo.currencyId, _m_vGoodsInfo.GetCurrencyNum(curBuyNum)));
        }

        private void OnReduce(GameObject go)
        {
            // Both buttons stop at the bounds themselves instead of relying on the clamp in
            // UpdateSlider.
            if (curBuyNum <= 1)
            {
                return;
            }
            curBuyNum--;
            UpdateSlider();
        }

        private void OnAdd(GameObject go)
        {
            if (curBuyNum >= maxBuyNum)
            {
                return;
            }
            curBuyNum++;
            UpdateSlider();
        }

        /// <summary>
        /// Each new long press restarts the step size and the timer.
        /// </summary>
        private void OnLongPressAdd()
        {
            initValue = 1;
            lastTime = -1;
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, AddValue);
        }

        private void OnPressUpAdd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, AddValue);
        }

        private void OnLongPressDel()
        {
            initValue = 1;
            lastTime = -1;
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, DelValue);
        }

        private void OnPressUpDel()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, DelValue);
        }
        /// <summary>
        /// Runs on every UPDATE message while held, taking at most one step per 0.1 s with steps of
        /// 1, 4, 9 and so on; from 1 the count goes 2, 6, 15, and any overshoot past maxBuyNum is
        /// clamped by UpdateSlider.
        /// </summary>
        private void AddValue(object _obj)
        {
            if (lastTime == -1f || (Time.time - lastTime) >= interval)
            {
                if (curBuyNum >= maxBuyNum)
                {
                    return;
                }
                curBuyNum += initValue * initValue;
                UpdateSlider();
                lastTime = Time.time;
                initValue++;
            }
        }

        /// <summary>
        /// Mirror of AddValue going down: from 20 the steps give 19, 15, 6, then -10, which
        /// UpdateSlider raises to 1.
        /// </summary>
        private void DelValue(object _obj)
        {
            if (lastTime == -1f || (Time.time - lastTime) >= interval)
            {
                if (curBuyNum <= 1)
                {
                    return;
                }
                curBuyNum -= initValue * initValue;
                UpdateSlider();
                lastTime = Time.time;
                initValue++;
            }
        }

        /// <summary>
        /// Goods and reward flag are set before showWnd so SetItemInfo has data when the window
        /// shows; the flag is later passed to ShopMgr.BuyGoods.
        /// </summary>
        public void OpenWindow(GoodsInfo _info, bool _needShow = false)
        {
            _m_vGoodsInfo = _info;

            _m_vNeedShowReward = _needShow;

            showWnd();
        }
    }
}
