/*
 * Lists the rewards of one task box and shows a button matching the box's state. OpenWnd stores
 * the box item and shows the window. Showing calls SetData, which fills pooled item wrappers from
 * the box's ref data and toggles the unreached, claim and received buttons. The claim button hides
 * the window and sends a box request by the box's refId. Clicking an item opens its detail view.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndRewardBagInfo : SLGBasicUIWnd<GUIWndRewardBagInfo, GUIMonoRewardBagInfo>
    {
        protected override string _monoAssetPath
        {
            get { return GUIMonoRewardBagInfo.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoRewardBagInfo.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public GUIWndRewardBagInfo() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override void _onWndInitDone()
        {
            rewardItemList = new System.Collections.Generic.List<GUIWndBackpackItem>();
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnCanReceive, OnCanReceive);
        }

        protected override void _onShowWnd()
        {
            SetData();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // Wrappers are dropped from the list, not discarded one by one.
            rewardItemList.Clear();
            rewardItemList = null;
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnCanReceive(GameObject _go)
        {
            hideWnd();
            // Hides before sending, and reads item.box, which was set by the last OpenWnd.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_024_003_GainActivityBox.make_024_003_GainActivityBox(item.box.refId));
        }
        #region   主界面

        public void OpenWnd(GUIWndTaskBoxItem _item)
        {
            // A null item leaves the previous item stored and the window not shown.
            if (_item == null)
            {
                return;
            }
            item = _item;
            showWnd();
        }

        private void SetData()
        {
            if (item == null)
            {
                return;
            }

            if (item.box == null)
            {
                return;
            }

            GUIWndBackpackItem itemWnd = null;
            // The pool works as in the chapter window. With 3 wrappers and 1 reward, the loop
            // below hides indices 1 and 2.
            for (int i = 0; i < item.box.refData.RewardItemLength; ++i)
            {
                if (i >= rewardItemList.Count)
                {
                    itemWnd = addItemWnd();
                    if (itemWnd == null)
                        continue;
                    rewardItemList.Add(itemWnd);
                }
                itemWnd = rewardItemList[i];

                ItemInfo itemInfo = new ItemInfo(item.box.refData.RewardItem(i).Value.ItemId, item.box.refData.RewardItem(i).Value.ItemNum);

                // Unlike the chapter window, the second flag here is true.
                itemWnd.SetItemData(itemInfo, true, true);
                itemWnd.showWnd();
            }

            for (int i = item.box.refData.RewardItemLength; i < rewardItemList.Count; i++)
            {
                rewardItemList[i].hideWnd();
            }

            //设置按钮显示
            ALUGUICommon.setGameObjEnable(wnd.btnUnReached, item.box.state == TaskStatusType.UnReach);
            ALUGUICommon.setGameObjEnable(wnd.btnCanReceive, item.box.state == TaskStatusType.Reach);
            ALUGUICommon.setGameObjEnable(wnd.btnReceived, item.box.state == TaskStatusType.Recieved);
        }

        private GUIWndBackpackItem addItemWnd()
        {
            var itemMono = GameObject.Instantiate(wnd.monoItem);
            var originalScale = itemMono.transform.localScale;
            var itemWnd = new GUIWndBackpackItem(itemMono);
            itemWnd.wnd.transform.SetParent(wnd.goParent.transform);
            itemWnd.wnd.transform.localPosition = Vector3.zero;
            itemWnd.wnd.transform.localScale = originalScale;
            itemWnd.showWnd();
            // Assignment replaces any handler already on the delegate, unlike the += in the
            // chapter window.
            itemWnd._m_dClickItemDelegate = OnClickItem;
            return itemWnd;
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }

        #endregion
    }
}
