/*
 * Lets the player choose how many of one item to sell, then sends the sell request. OpenWnd stores
 * the item and shows the window, and the show hook resets the count to 1. The slider and the minus
 * and plus buttons all route through UpdateSlider, which clamps the count and refreshes the labels
 * and the total price. Selling the whole stack also clears the backpack's current selection.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public class GUIWndResBundleBatchSell : SLGBasicUIWnd< GUIWndResBundleBatchSell, GUIMonoResBundleBatchSell >
    {
        protected override string _monoAssetPath{ get{ return GUIMonoResBundleBatchSell.assetPath; } }
        protected override string _monoObjName{ get { return GUIMonoResBundleBatchSell.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore{ get{ return SLGGameResModule.instance; } }

        //匣子详细
        private GUIWndBackpackItem _m_wItemDetail = null;

        /// <summary>
        /// Set by OpenWnd before showWnd; the show hook, UpdateSlider and the sell handler all read
        /// it.
        /// </summary>
        private ItemInfo itemInfo;

        private int curUseNum = 1;
        /// <summary>
        /// Kept as a float so curUseNum / maxUseNum divides as a fraction rather than as integers.
        /// </summary>
        private float maxUseNum;

        public GUIWndResBundleBatchSell():base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.itemDetail)
            {
                _m_wItemDetail = new GUIWndBackpackItem(wnd.itemDetail);
            }

            wnd.sliderUse.onValueChanged.AddListener(UpdateSlider);

            wnd.btnReduce.combineBtnClick(_onReduce);
            wnd.btnAdd.combineBtnClick(_onAdd);

            wnd.btnSell.combineBtnClick(_onClickSell);
            wnd.btnClose.combineBtnClick(_onClickClose);
        }

        protected override void _onShowWnd()
        {
            SetItemInfo(itemInfo);
        }

        protected override void _onHideWnd()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.discard();
            }
            _m_wItemDetail = null;
        }

        void _onClickSell(GameObject _go)
        {
            // When the whole stack is sold, the backpack selection is reset before the request is
            // sent.
            if (curUseNum == itemInfo.count)
            {
                GUIWndBackpackView.instance.ResetSelectItem();
            }
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_005_ItemSell.make_006_005_ItemSell(itemInfo.itemRef.Id, curUseNum));
            hideWnd();
        }

        void _onClickClose(GameObject _go)
        {
            hideWnd();
        }

        public void SetItemInfo(ItemInfo _item)
        {
            if (_item == null)
            {
                return;
            }

            if (_m_wItemDetail != null)
            {
                _m_wItemDetail.SetItemData(_item, true, true);
                _m_wItemDetail.showWnd();
            }

            curUseNum = 1;
            // A count of 0 still gives a maximum of 1, so the divisions below never use zero.
            maxUseNum = Mathf.Max(1, itemInfo.count);
            UpdateSlider(curUseNum / maxUseNum);
        }

        private void UpdateSlider(float _rate)
        {
            // The product is rounded to five decimals before the ceiling so float error does not
            // bump the count; for example, 3.0000001 would ceil to 4 but becomes 3.00000 and ceils
            // to 3.
            curUseNum = Mathf.CeilToInt(float.Parse((_rate* maxUseNum).ToString("F5")));
            // A slider at zero still sells one item.
            if (curUseNum == 0)
            {
                curUseNum = 1;
            }

            if (curUseNum >= maxUseNum)
            { 
                curUseNum = (int)maxUseNum;
            }
            // Writes back the clamped ratio so the slider snaps to a whole count.
            wnd.sliderUse.setSliderScale(curUseNum / maxUseNum);
            wnd.txtCurNum.setLabelTxt(curUseNum);
            wnd.txtMaxNum.setLabelTxt(maxUseNum.ToString());
            wnd.txtSellGold.setLabelTxt(SLGLanguageSqlite.instance.getLanguage("Text_ExplainNum", itemInfo.itemRef.Price * curUseNum));
            // Minus hides at 1 and plus hides at the maximum, so the buttons cannot step past
            // either end.
            wnd.btnReduce.setGameObjEnable(curUseNum != 1);
            wnd.btnAdd.setGameObjEnable(curUseNum != maxUseNum);
        }

        private void _onReduce(GameObject go)
        {
            // Steps the count, then turns it back into a rate so UpdateSlider clamps it and
            // refreshes the labels.
            curUseNum--;
            UpdateSlider(curUseNum / maxUseNum);
        }

        private void _onAdd(GameObject go)
        {
            curUseNum++;
            UpdateSlider(curUseNum / maxUseNum);
        }

        public void OpenWnd(ItemInfo _item)
        {
            itemInfo = _item;
            showWnd();
        }
    }
}
