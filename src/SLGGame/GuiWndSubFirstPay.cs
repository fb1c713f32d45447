/*
 * Sub window for the first-payment offer. It wraps the view's reward slots once at init, and each
 * time it is shown it reads a fixed GiftDocTable entry and fills the slots with that gift's items
 * and counts. The go-to button forwards to the recharge gift list window, and clicking a reward
 * opens its tooltip.
 */
using System.Collections.Generic;
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndSubFirstPay : _ATALBasicUISubWnd<GuiMonoSubFirstPay>
    {
        public GuiWndSubFirstPay(GuiMonoSubFirstPay _wnd) : base(_wnd)
        {
            // The gift id is fixed here, and nothing else in this class changes it.
            giftId = 1099;
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(wnd.gotoBtn, onClickGotoBtn);
            rewards = new List<GUIWndBackpackItem>();
            for (var i = 0; i < wnd.rewards.Length; i++)
            {
                rewards.Add(new GUIWndBackpackItem(wnd.rewards[i]));
            }
        }

        protected override void _onShowWnd()
        {
            // Slots are refilled on every show. Those beyond the gift's ItemLength are hidden, and
            // the rest get item id, count and the tooltip click handler.
            var gift = GiftDocTable.GiftDocsByKey(giftId);
            for (var i = 0; i < rewards.Count; i++)
            {
                if (i < gift.ItemLength)
                {
                    rewards[i].showWnd();
                    rewards[i].SetItemData(new ItemInfo(gift.Item(i).Value.ItemId, gift.Item(i).Value.ItemNum), false, true);
                    rewards[i]._m_dClickItemDelegate  = OnClickRewardItem;
                }
                else
                {
                    rewards[i].hideWnd();
                }
            }
        }

        protected override void _onHideWnd()
        {
   
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // rewards is only created in _onWndInitDone, which returns early when wnd is null, so
            // it can still be null here.
            if (rewards != null)
            {
                for (var i = 0; i < rewards.Count; i++)
                {
                    rewards[i].discard();
                }
                rewards.Clear();
            }
        }

        void onClickGotoBtn(GameObject _obj)
        {
            // The actual navigation is left to the recharge gift list window.
            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.OnClickFirstPayGoto();
        }

        void OnClickRewardItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemDetail(_item);
        }
    }
}
