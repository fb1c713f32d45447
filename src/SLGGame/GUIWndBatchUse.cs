/*
 * Runs a dialog where the player picks how many units of one backpack item to use, then sends a
 * single item-use request for that count. SetItemInfo must run after init: it stores the item,
 * fills the detail widget and description, and works out maxUseNum. That cap is the owned count,
 * further limited by a gift bundle's use limit or by the room left under a recovery potion's cap,
 * and is never below 1. The slider, the reduce/add buttons and SetItemInfo all go through
 * UpdateSlider, which turns a slider rate into curUseNum and clamps it to 1..maxUseNum. The
 * embedded item-detail sub-window follows this window through show, hide, reset and discard.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 批量使用界面
    /// </summary>
    public partial class GUIWndBatchUse : SLGBasicUIWnd<GUIWndBatchUse, GUIMonoBatchUse>
    {
        /// <summary>
        /// Opens on the ADDITION layer. curUseNum starts at 1, so a count is set before any item is
        /// assigned.
        /// </summary>
        public GUIWndBatchUse() 
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            curUseNum = 1;
        }

        override protected string _monoAssetPath
        {
            get { return GUIMonoBatchUse.assetPath; }
        }

        override protected string _monoObjName
        {
            get { return GUIMonoBatchUse.objName; }
        }

        override protected GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// The detail sub-window is created only when the mono has an itemDetail object, but
        /// SetItemInfo calls it without a null check, so the prefab needs one. Slider changes and
        /// all four buttons are wired here.
        /// </summary>
        override protected void _onWndInitDone()
        {
            if (null != wnd.itemDetail)
            {
                _m_wItemDetail = new GUIWndBackpackItem(wnd.itemDetail);
            }

            wnd.sliderUse.onValueChanged.AddListener(UpdateSlider);
            ALUGUICommon.combineBtnClick(wnd.btnReduce, _onReduce);
            ALUGUICommon.combineBtnClick(wnd.btnAdd, _onAdd);
            ALUGUICommon.combineBtnClick(wnd.btnUse, _onClickUse);
            ALUGUICommon.combineBtnClick(wnd.btnClose, _onClickClose);
        }

        override protected void _onShowWnd()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.showWnd();
            }
        }

        override protected void _onHideWnd()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.hideWnd();
            }
        }

        override protected void _onReset()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.resetWnd();
            }
        }

        override protected void _onDiscard()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.discard();
            }
            // Dropping the reference after discard makes later show, hide and reset calls skip the
            // detail widget.
            _m_wItemDetail = null;
        }

        /// <summary>
        /// 点击使用
        /// </summary>
        /// <param name="_go"></param>
        private void _onClickUse(GameObject _go)
        {
            // When the whole stack is used, the backpack selection is cleared first.
            if (curUseNum == itemInfo.count)
            {
                GUIWndBackpackView.instance.ResetSelectItem();
            }
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_001_ItemUse(itemInfo.itemRef.Id, curUseNum));
            // Tells the backpack view whether the item just used was a resource bundle.
            GUIWndBackpackView.instance.isUseResBundle = itemInfo.itemRef.ItemType == EnumItemType.ResBundle;
            hideWnd();
        }

        /// <summary>
        /// 点击关闭
        /// </summary>
        /// <param name="_go"></param>
        private void _onClickClose(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// 设置物品信息
        /// </summary>
        public void SetItemInfo(ItemInfo _item)
        {
            if(_item == null)
            {
                return;
            }
            // itemInfo is set before the switch, so the early return for a missing gift entry
            // still leaves it pointing at the new item. That early return leaves maxUseNum and the
            // slider as the previous call set them.
            itemInfo = _item;            
            _m_wItemDetail.SetItemData(_item, true);
            ALUGUICommon.setLabelTxt(wnd.itemDesc, SLGLanguageSqlite.instance.GetLanguage( _item.itemRef.Des));

            curUseNum = 1;
            // int.MaxValue means no extra cap, so item types not handled below are limited only by
            // their count.
            int useLimit = int.MaxValue;
            switch (_item.itemRef.ItemType)
            {
                case EnumItemType.GiftBundle:
                    if(!GiftBundleTable.ContainsKey(itemInfo.itemRef.Id))
                    {
                        Debug.LogError("礼品表不存在，ID：" + itemInfo.itemRef.Id);
                        return;
                    }
                    GiftBundle gift = GiftBundleTable.GiftBundlesByKey(itemInfo.itemRef.Id);
                    useLimit = gift.UseLimit;
                    break;
                case EnumItemType.RecoverPotion:

                    RecoverPotion potion = RecoverPotionTable.RecoverPotionsByKey(itemInfo.itemRef.Id);
                    float residueNum = 0;
                    switch (potion.RecoverPotionType)
                    {
                        case EnumItemType.Energy:
                            residueNum = GeneralTable.Instance.EnergyBundleUseLimit - Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Energy);
                            break;
                        case EnumItemType.WarToken:
                            residueNum = GeneralTable.Instance.WarTokenBundleUseLimit - Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.WarToken);
                            break;
                        case EnumItemType.HuntToken:
                            residueNum = GeneralTable.Instance.WarTokenBundleUseLimit - Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.HuntToken);
                            break;
                    }

                    // The remaining room is divided by the amount one potion restores and rounded
                    // up, so one potion may overshoot the cap. Example: cap 100, current 70, value
                    // 20 gives 30/20 = 1.5, so 2 potions. At or over the cap the result is 0 or
                    // negative.
                    useLimit = Mathf.CeilToInt(residueNum / potion.RecoverPotionValue);
                    break;
            }
            maxUseNum = Mathf.Min(useLimit, itemInfo.count);
            // Raises the cap to at least 1, so the division in UpdateSlider never divides by zero.
            // Even an item with no room left can still be used once.
            maxUseNum = Mathf.Max(1, maxUseNum);
            // Passes the rate for count 1, so the slider starts at its lowest position.
            UpdateSlider(curUseNum / (float)maxUseNum);
        }

        /// <summary>
        /// 更新滑动条
        /// </summary>
        /// <param name="_rate">当前滑动条位置</param>
        private void UpdateSlider(float _rate)
        {
            // The product is rounded to 5 decimals before the ceiling so float noise does not push
            // an exact count up by one. Example: rate 0.4 with max 5 may give 2.0000001, which
            // formats as 2.00000 and stays 2 rather than becoming 3.
            curUseNum = Mathf.CeilToInt(float.Parse((_rate * maxUseNum).ToString("F5")));

            //容错处理
            if (curUseNum == 0)
            {
                curUseNum = 1;
            }

            if (curUseNum >= maxUseNum)
            {
                curUseNum = maxUseNum;
            }

            // Moves the slider to the exact fraction of the chosen count, so it snaps to whole
            // steps.
            ALUGUICommon.setSliderScale(wnd.sliderUse, curUseNum / (float)maxUseNum);
            ALUGUICommon.setLabelTxt(wnd.txtCurNum, curUseNum);
            ALUGUICommon.setLabelTxt(wnd.txtMaxNum, maxUseNum.ToString());
        }

        /// <summary>
        /// 点击减少
        /// </summary>
        private void _onReduce(GameObject go)
        {
            // Jumps to the minimum of 1, not one step down.
            curUseNum = 1;
            UpdateSlider(curUseNum / (float)maxUseNum);
        }

        /// <summary>
        /// 点击增加
        /// </summary>
        private void _onAdd(GameObject go)
        {
            // Jumps to the maximum, not one step up.
            curUseNum = maxUseNum;
            UpdateSlider(curUseNum / (float)maxUseNum);
        }

        /// <summary>
        /// Empties the detail widget and the description label.
        /// </summary>
        private void Clear()
        {
            _m_wItemDetail.resetWnd();
            ALUGUICommon.setLabelTxt(wnd.itemDesc, string.Empty);
        }
    }
}
