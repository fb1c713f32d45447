/*
 * Shows one purchasable diamond gift bag. It wires the reward icon and buy button once the view
 * exists, fills price, diamond count and reward icon from a server gift, and starts an SDK payment
 * on a buy click. setDiamondBagInfo must run after _onWndInitDone, because it uses the reward item
 * created there and stores the gift id that the buy handler reads. Price and reward come from the
 * SDK goods config when it has an entry for the gift id, and otherwise from the gift table.
 */
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    public partial class GuiWndRechargeGiftDiamonItem : _ATALBasicUISubWnd<GuiMonoRechargeGiftDiamonItem>
    {
        public GuiWndRechargeGiftDiamonItem(GuiMonoRechargeGiftDiamonItem _wnd):base(_wnd)
        {
        }

        /// <summary>
        /// Releases the reward icon wrapper created at init and clears the reference, so a second
        /// discard does nothing.
        /// </summary>
        protected override void _onDiscard()
        {
            if (rewardItem != null)
            {
                rewardItem.discard();
                rewardItem = null;
            }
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
            // Without a bound view nothing is wired and rewardItem stays null.
            if (null == wnd)
            {
                return;
            }

            ///初始化
            rewardItem = new GUIWndBackpackItem(wnd.bagRewardItem);
            // Clicking the reward icon opens its item tooltip through OnClickRewardItem.
            rewardItem._m_dClickItemDelegate = OnClickRewardItem;

            // The buy handler reads giftId, so setDiamondBagInfo must have run before the first
            // click.
            ALUGUICommon.combineBtnClick(wnd.bagBuyBtn,onClickBagBuyBtn);
        }
        private void onClickBuyBtn(GameObject _go)
        {
            var giftInformation = RefData.GiftDocTable.GiftDocsByKey(giftId);

            var goodInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(giftId);
            if (goodInfo != null)
            {
                WCGSDKAPIPayMgr.instance.buy(goodInfo.recharge_price,
                    giftInformation.DiamondNum.ToString(),
                     giftInformation.Id.ToString(),
                     SLGLanguageSqlite.instance.getLanguage(giftInformation.Name),
                     goodInfo.sdkGoodsId,
                     string.Empty,
                     BuyGiftCallBack);
            }
            else
            {
                Debug.LogError("找不到SDK商品信息");
            }
        }

        private void onClickDetailsBtn(GameObject _go)
        {
            GuiWndRechargeGiftBagDetails.instance.OpenWnd(gift);
        }
        /// <summary>
        /// Looks up the gift record and SDK goods entry by the stored giftId. With a goods entry it
        /// passes the recharge price, diamond count, gift id, localized name and SDK goods id to
        /// the pay manager; without one it only logs an error and no payment starts.
        /// </summary>
        private void onClickBagBuyBtn(GameObject _go)
        {
            var giftInformation = RefData.GiftDocTable.GiftDocsByKey(giftId);

            var goodInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(giftId);
            if (goodInfo != null)
            {
                WCGSDKAPIPayMgr.instance.buy(goodInfo.recharge_price,
                    giftInformation.DiamondNum.ToString(),
                     giftInformation.Id.ToString(),
                     SLGLanguageSqlite.instance.getLanguage(giftInformation.Name),
                     goodInfo.sdkGoodsId,
                     string.Empty,
                     BuyGiftCallBack);
            }
            else
            {
                Debug.LogError("找不到SDK商品信息");
            }
        }
        private void BuyGiftCallBack(bool _value,string _id)
        {
        }
        private void OnClickRewardItem(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }
        /// <summary>
        /// Stores the gift and its table id for later clicks, then fills the labels, preferring the
        /// SDK goods config over the gift table.
        /// </summary>
        public void setDiamondBagInfo(GC2GS.GC2GS_GiftInfo _gift)
        {
            if (null == wnd)
            {
                return;
            }
            gift = _gift;
            var giftInformation = RefData.GiftDocTable.GiftDocsByKey(_gift.getGiftId());
            giftId = giftInformation.Id;
            var sdkGoodsInfo = WCGPHPGoodsConfigMgr.instance.getGoodsInfo(giftInformation.Id);
            if (sdkGoodsInfo != null)
            {
                ALUGUICommon.setLabelTxt(wnd.bagPriceTxt, sdkGoodsInfo.getShowPrice());
                ALUGUICommon.setLabelTxt(wnd.bagDiamondNumTxt, sdkGoodsInfo.gem_count);
                // Only the first guild reward entry is shown, and only when the list is non-empty;
                // otherwise the icon keeps its earlier data.
                if (sdkGoodsInfo.guildReward_list != null && sdkGoodsInfo.guildReward_list.Count > 0)
                {
                    rewardItem.SetItemData(new ItemReward((int)sdkGoodsInfo.guildReward_list[0].uniform_id,sdkGoodsInfo.guildReward_list[0].num),true,true,false);
                }
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.bagPriceTxt, "获取不到 sdkGoodsInfo");
                ALUGUICommon.setLabelTxt(wnd.bagDiamondNumTxt, giftInformation.DiamondNum);
                // Takes the first guild reward from the gift record and resolves it through the
                // item table, so the icon uses the item record's id.
                var guildReward = giftInformation.GuildReward(0);
                var guildRewardItem = guildReward.Value;
                var itemDoc = RefData.ItemTable.ItemsByKey(guildRewardItem.ItemId);
                rewardItem.SetItemData(new ItemReward(itemDoc.Id,guildRewardItem.ItemNum),true,true,false);
            }
        }

    }
}
