/*
 * Draws one row of the bundle list with the bundle's icon, name, description and diamond price,
 * and offers use, batch use or buy. Use does not act directly: it records the item id in ItemMgr
 * and logs the use. The parent window later broadcasts UpdateItemUse with that id, and the row
 * holding it clears the pending id and flies the reward icons. Rows listen only while shown, so
 * hidden pool rows ignore the broadcast.
 */
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndResBundleUseItem : _ATALBasicUISubWnd<GUIMonoResBundleUseItem>
    {
        public GUIWndResBundleUseItem(GUIMonoResBundleUseItem _wnd) : base(_wnd)
        {

        }
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.guiMonoBackpackItem)
            {
                _m_wBackpackItem = new GUIWndBackpackItem(wnd.guiMonoBackpackItem);
            }



            ALUGUICommon.combineBtnClick(wnd.btnUse, OnClickBtnUse);
            ALUGUICommon.combineBtnClick(wnd.btnBatchUse, OnClickBtnBatchUse);
            ALUGUICommon.combineBtnClick(wnd.btnBuy, OnClickBtnBuy);
        }
  
        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UpdateItemUse, OnItemUse);
        }
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UpdateItemUse, OnItemUse);
        }
        protected override void _onReset()
        {

        }
        protected override void _onDiscard()
        {

        }

        private void OnClickBtnUse(UnityEngine.GameObject _go)
        {
            // GUIWndResBundleUse.OnUpdateNotice picks up this stored id on the next currency or
            // notice message.
            ItemMgr.instance.ItemUseId = _m_vItemInfo.itemRef.Id;
            // web log
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(_m_vItemInfo.itemRef.Id, 1));
        }

        private void OnClickBtnBatchUse(UnityEngine.GameObject _go)
        {
            GUIWndResBundleBatchUse.instance.OpenWnd(_m_vItemInfo);
        }
        private void OnClickBtnBuy(UnityEngine.GameObject _go)
        {
            // With enough diamonds, a single request buys the item and uses it; otherwise a
            // confirmation dialog offers the recharge gift bag list.
            if (CurrencyMgr.instance.IsEnoughCurrencyValue(SLGGame.RefData.EnumItemType.Diamond, _m_vItemInfo.itemRef.DiamondPrice))
            {
                CharacterMgr.instance.RequestItemBuyToUse(_m_vItemInfo.itemRef.Id, 1);
            }
            else
            {
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd
                    (SLGLanguageSqlite.instance.getLanguage("ConfirmLackOfDiamond")
                    , () =>
                    {
                        GuiWndRechargeGiftBagList.instance.showWnd(null);
                    }, null, true);
            }
        }

        public void RefreshItem(ItemInfo _info)
        {
            // The buttons follow the count: 0 shows only Buy, 1 shows Use, and 2 or more shows Use
            // and Batch Use.
            bool _isCanUse = (_info.count != 0);
            // Kept for the click handlers and OnItemUse, which read its itemRef.
            _m_vItemInfo = _info;
            if (_m_wBackpackItem != null)
            {
                _m_wBackpackItem.SetItemData(_info, false, true);
            }
            ALUGUICommon.setLabelTxt(wnd.txtName, SLGLanguageSqlite.instance.getLanguage(_info.itemRef.NameKey));
            ALUGUICommon.setLabelTxt(wnd.txtDes, SLGLanguageSqlite.instance.getLanguage(_info.itemRef.Des));
            ALUGUICommon.setLabelTxt(wnd.txtCost, CurrencyMgr.instance.GetStringCurrencyValue(SLGGame.RefData.EnumItemType.Diamond, _info.itemRef.DiamondPrice));

            ALUGUICommon.setGameObjEnable(wnd.btnUse, _isCanUse);
            ALUGUICommon.setGameObjEnable(wnd.btnBatchUse, (_info.count > 1));
            ALUGUICommon.setGameObjEnable(wnd.btnBuy, !_isCanUse);
        }
        private void OnItemUse(object _obj)
        {
            // Every shown row receives the broadcast, but only the row whose item id matches goes
            // on. It resets ItemUseId to 0 so that later messages no longer rebroadcast the id.
            int ItemRefId = (int)_obj;
            if (_m_vItemInfo.itemRef.Id != ItemRefId)
            {
                return;
            }
            ItemMgr.instance.ItemUseId = 0;
            // 礼包物品消失特效 
            SLGGame.RefData.ResBundle _bundle = SLGGame.RefData.ResBundleTable.ResBundlesByKey(_m_vItemInfo.itemRef.Id);
            // The effect uses the item list and minimum quantity of the reward's first entry, and
            // it starts from the position of the row's backpack icon.
            SLGGame.RefData.Reward _reward = SLGGame.RefData.RewardTable.RewardsByKey(_bundle.RewardId);
            UiFlyItemMgr.instance.CreatFlyItem(_reward.RewardItem(0).Value.ItemList,
                _reward.RewardItem(0).Value.ItemNumMin, wnd.guiMonoBackpackItem.transform.position, true);
        }
    }
}
