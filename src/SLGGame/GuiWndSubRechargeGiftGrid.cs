/*
 * The MonoBehaviour at global scope has empty Start and Update hooks and is a separate type from
 * SLGGame.GuiWndSubRechargeGiftGrid. The SLGGame grid maps gift entries to item windows. InitData
 * keeps the list and sets the item count, and _refreshItemwnd, given an item window and its index,
 * hands the matching gift and index to setGiftBagInfo on that item.
 */
using UnityEngine;
using GarvaFen;
using System.Collections.Generic;
using GC2GS;
using System;

public class GuiWndSubRechargeGiftGrid : MonoBehaviour
{
    private void Start()
    {
    }

    private void Update()
    {
    }
}

namespace SLGGame
{
    public partial class GuiWndSubRechargeGiftGrid : _AALUGUIBasicGridSubWnd<GuiMonoSubRechargeGiftGridItem, GuiMonoSubRechargeGiftGrid, GuiWndSubRechargeGiftGridItem>
    {
        public GuiWndSubRechargeGiftGrid(GuiMonoSubRechargeGiftGrid _containerMono)
            : base(_containerMono)
        {

        }

        /// <summary>
        /// Each item mono gets its own item window wrapping it.
        /// </summary>
        protected override GuiWndSubRechargeGiftGridItem _createItemWnd(GuiMonoSubRechargeGiftGridItem _itemMono)
        {
            return new GuiWndSubRechargeGiftGridItem(_itemMono);
        }


        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
        }

        protected override void _refreshItemwnd(GuiWndSubRechargeGiftGridItem _itemWnd, int _itemIdx)
        {
            // Indexes at or past the end of the list leave the item untouched; for example, with 3
            // gifts, index 3 returns early.
            if (gifts.Count <= _itemIdx)
            {
                return;
            }
            _itemWnd.setGiftBagInfo(gifts[_itemIdx], _itemIdx);
        }

        public void InitData(List<GC2GS_GiftInfo> _gifts)
        {
            // The caller's list is stored, not copied, so later refreshes read whatever it holds
            // at that time.
            gifts = _gifts;
            setInitItemCount(gifts.Count);
        }

    }
}
