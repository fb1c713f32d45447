/*
 * Shows one row of the item-use window: an item widget, description, price, and Buy and Use
 * buttons. One of three refresh methods (reward, shop goods or extra item) fills the state fields
 * that the click handlers read: type, id, price and the extra flag. March speed-up items work on
 * the march held by GUIWndItemUse.instance. Use sends an acceleration request, and Buy confirms a
 * diamond purchase and then accelerates. Other items send a one-unit use request, or confirm and
 * buy after a diamond balance check.
 */
using System.Linq;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 物品使用项
    /// </summary>
    public partial class GUIWndItemUseItem : _ATALBasicUISubWnd<GUIMonoItemUseItem>
    {
        public GUIWndItemUseItem(GUIMonoItemUseItem _wnd)
            : base(_wnd)
        {
        }

        #region Override Function

        /// <summary>
        /// The backpack item widget exists only if the mono provides monoItem; the refresh methods
        /// check for it.
        /// </summary>
        override protected void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoItem)
            {
                _m_wItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            ALUGUICommon.combineBtnClick(wnd.btnBuy, OnClickBuy);
            ALUGUICommon.combineBtnClick(wnd.btnUse, OnClickUse);
        }

        override protected void _onShowWnd()
        {
        }

        override protected void _onHideWnd()
        {
        }

        override protected void _onReset()
        {
            if (_m_wItem != null)
                _m_wItem.resetWnd();
        }

        override protected void _onDiscard()
        {
            if (_m_wItem != null)
            {
                _m_wItem.discard();
                // Cleared only inside the null check; after discard, refresh calls skip the
                // widget.
                _m_wItem = null;
            }
        }

        #endregion

        /// <summary>
        /// 点击购买
        /// </summary>
        /// <param name="_go"></param>
        private void OnClickBuy(GameObject _go)
        {
            // The speed-up branch does nothing unless a march is currently set on the item-use
            // window.
            if (_m_vType == EnumItemType.MarchSpeedUp)//加速
            {
                if (GUIWndItemUse.instance.MarchInfo != null)
                {
                    // showConfirm stays true while a confirm dialog is open. Every confirm and
                    // cancel callback below sets it back to false.
                    GUIWndItemUse.instance.showConfirm = true;

                    Vip vipInfo = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
                    // The VIP level caps how many times a march can be accelerated. At or past the
                    // cap, the player is offered the VIP window instead of buying.
                    if (vipInfo.VipMarchSpeedUpTimes <= GUIWndItemUse.instance.MarchInfo.acceleCount)
                    {
                        string tmpTips = SLGLanguageSqlite.instance.GetLanguage("SpeedupMarchFail02");

                        GUIWndGeneralConfirm.instance.OpenShowInfoWnd(tmpTips, () =>
                        {
                            GUIWndItemUse.instance.showConfirm = false;
                            GUIWndVip.instance.showWnd();
                        },() =>
                        {
                            GUIWndItemUse.instance.showConfirm = false;
                        }, true);

                        return;
                    }
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(
                                       SLGLanguageSqlite.instance.getLanguage("ConfirmDiamondCost", _m_vPrice), () =>
                    {
                        GUIWndItemUse.instance.showConfirm = false;

                        // The post-purchase action is registered before BuyGoods. It looks the
                        // march up again and accelerates only if the team is still marching or
                        // heading back to the city.
                        Singleton<ShopMgr>.instance.ReqGoodsAction(() =>
                        {
                            if (GUIWndItemUse.instance.MarchInfo != null)
                            {
                                BattleTeamInfo teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(GUIWndItemUse.instance.MarchInfo.teamId);
                                if (teamInfo.MarchingStatu == MarchingStatus.Marching ||
                                    teamInfo.MarchingStatu == MarchingStatus.BackCity)
                                {
                                    Singleton<WorldMapMgr>.instance.RequestMarchAccelerate(GUIWndItemUse.instance.MarchInfo.teamId, MarchAccelerateCallBack);
                                }
                            }
                        });
                        Singleton<ShopMgr>.instance.BuyGoods(_m_vItemID, 1, false, true, false);
                    }, () =>
                    {
                        GUIWndItemUse.instance.showConfirm = false;
                    }, true);
                }
            }
            else
            {//道具
                //检查货币是否足够，不够提示
                if (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond) < _m_vPrice)
                {
                    //如果钻石不足使用推荐礼包
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond"), () =>
                    {
                        GuiWndRechargeGiftBagList.instance.showWnd();
                    }, null, true);
                }
                else
                {
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("ConfirmDiamondCost", _m_vPrice), () =>
                    {
                        // Rows filled by RefreshExtItem use the one-key purchase with the item id;
                        // all other rows buy a single unit of the stored id.
                        if (_m_vIsExt)
                        {
                            Singleton<ShopMgr>.instance.OneKeyBuyGoods(_m_vItemID);
                        }
                        else
                        {
                            Singleton<ShopMgr>.instance.BuyGoods(_m_vItemID, 1, false, true, true);
                        }
                    }, null, true);
                }
            }
        }

        /// <summary>
        /// 点击使用
        /// </summary>
        private void OnClickUse(GameObject _go)
        {
            // Speed-up items are not sent as an item-use message; they go through the march
            // acceleration request.
            if(_m_vType == EnumItemType.MarchSpeedUp)
            {
                if (GUIWndItemUse.instance.MarchInfo != null)
                {
                    MarchSpeedUp();
                }
            }
            else
            {
                // Sends one unit of the stored id. For rows filled from shop goods, that id is the
                // goods id.
                WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(_m_vItemID, 1));
            }
        }

        /// <summary>
        /// 行军加速
        /// </summary>
        private void MarchSpeedUp()
        {
            // Example: if the VIP level allows 3 accelerations and acceleCount is already 3, the
            // check fails and only the VIP prompt opens.
            Vip vipInfo = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);

            //检查使用度，不够提示(area:CG37136)
            if (vipInfo.VipMarchSpeedUpTimes <= GUIWndItemUse.instance.MarchInfo.acceleCount)
            {
                string tmpTips = SLGLanguageSqlite.instance.GetLanguage("SpeedupMarchFail02");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(tmpTips, () =>
                {
                    GUIWndVip.instance.showWnd();
                }, null, true);

                return;
            }
            BattleTeamInfo battleInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(GUIWndItemUse.instance.MarchInfo.teamId);
            // For any other marching status nothing is requested, and no message is shown.
            if (battleInfo.MarchingStatu == MarchingStatus.Marching ||
                battleInfo.MarchingStatu == MarchingStatus.BackCity)
            {
                Singleton<WorldMapMgr>.instance.RequestMarchAccelerate(GUIWndItemUse.instance.MarchInfo.teamId, MarchAccelerateCallBack);
            }
        }

        /// <summary>
        /// 加速
        /// </summary>
        private void MarchAccelerateCallBack()
        {
            // Runs only after the acceleration request reports success, to show the success tip.
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MarchSpeedUpOk"));
        }

        /// <summary>
        /// 刷新物品（道具获得）
        /// </summary>
        /// <param name="_info"></param>
        public void RefreshItem(ItemReward _info)
        {
            if (_m_wItem != null)
            {
                _m_wItem.SetItemData(_info);
            }

            ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.GetLanguage(_info.itemRef.Des));
            ALUGUICommon.setLabelTxt(wnd.txtPrice, _info.itemRef.DiamondPrice);

            _m_vIsExt = false;
            // Reward rows store the item ref id, and their price comes from the item's own
            // DiamondPrice.
            _m_vItemID = _info.refId;
            _m_vType = _info.itemRef.ItemType;
            _m_vPrice = _info.itemRef.DiamondPrice;
        }

        /// <summary>
        /// 刷新物品
        /// </summary>
        /// <param name="_info"></param>
        public void RefreshItem(GoodsInfo _info)
        {
            if (_m_wItem != null)
            {
                _m_wItem.SetItemData(_info, false);
            }

            _m_vIsExt = false;
            _m_vGoodsInfo = _info;
            _m_vType = _info.itemRef.ItemType;
            // Shop rows store the goods id, not the item id. This is the id later passed to
            // BuyGoods or sent as an item use.
            _m_vItemID = _info.goodsId;
            _m_vPrice = _info.GetCurrencyNum();

            // The remaining-purchases counter is hidden for speed-up goods, whose Buy button is
            // always enabled.
            ALUGUICommon.setGameObjEnable(wnd.goNum, _m_vType != EnumItemType.MarchSpeedUp);
            ALUGUICommon.setLabelTxt(wnd.txtPrice, Singleton<ItemMgr>.instance.GetStringNeedItemCount(1, _m_vPrice));
            ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.GetLanguage(_info.itemRef.Des));

            if (_m_vType == EnumItemType.MarchSpeedUp)
            {
                ALUGUICommon.setButtonEnable(wnd.btnBuy, true);
            }
            else
            {
                // Remaining purchases are clamped at 0. Example: limit 5 with 7 bought shows 0 and
                // disables Buy; limit 5 with 2 bought shows 3.
                int num = Mathf.Max(0, _info.GetMaxLimitTimes() - _info.purchaseTimes);
                ALUGUICommon.setLabelTxt(wnd.txtNum, num);
                ALUGUICommon.setButtonEnable(wnd.btnBuy, num > 0);
            }
        }

        /// <summary>
        /// 刷新额外物品
        /// </summary>
        /// <param name="_info"></param>
        public void RefreshExtItem(ItemInfo _info)
        {
            if (_m_wItem != null)
            {
                _m_wItem.SetItemData(_info, false);
            }

            // Marks the row so OnClickBuy uses the one-key purchase path.
            _m_vIsExt = true;
            _m_vType = _info.itemRef.ItemType;
            _m_vItemID = _info.itemRef.Id;
            // Extra items are priced from the general table's energy-full price rather than from
            // the item itself.
            _m_vPrice = GeneralTable.Instance.EnergyFullPrice;

            ALUGUICommon.setGameObjEnable(wnd.goNum, false);
            ALUGUICommon.setLabelTxt(wnd.txtPrice, Singleton<ItemMgr>.instance.GetStringNeedItemCount(1, _m_vPrice));
            ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.GetLanguage(_info.itemRef.Des));
            ALUGUICommon.setButtonEnable(wnd.btnBuy, true);
        }
    }
}
