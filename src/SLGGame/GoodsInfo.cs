/*
 * Describes one shop offer on the client. SetData takes a server goods record and fills the item,
 * price and limit fields from the special-gift table or the goods table, depending on the id. It
 * then overlays the lock state and purchase count sent by the server. The price list holds one
 * entry per successive purchase, so the cost and affordability helpers walk it from purchaseTimes
 * onward and reuse the last entry once the list runs out.
 */
using System.Collections.Generic;
using AL.EventSystem;
using GameClient;
using GC2GS;

namespace SLGGame
{
    public class GoodsInfo : ItemInfo
    {
        public int goodsId;
        public int currencyId;
        /// <summary>
        /// Price of each purchase in order: entry i is what purchase i + 1 costs, and the last
        /// entry applies to every purchase beyond the list.
        /// </summary>
        public List<int> currencyNum;
        public int vipLimit;
        public bool isLock;
        public RefData.EnumGoodsType goodsType;
        public int purchaseTimes;
        public int purchaseLimitTimes;
        public int starLevel;

        public GoodsInfo()
        {
            currencyNum = new List<int>();
        }

        /// <summary>
        /// Fills fields from the goods table but leaves goodsId alone, so callers set it
        /// themselves; prices are appended to currencyNum without clearing it first.
        /// </summary>
        public void SetGoods(int _goodsId)
        {
            var goods = RefData.GoodsTable.GoodssByKey(_goodsId);
            itemRef = RefData.ItemTable.ItemsByKey(goods.Item);
            count = goods.ItemCost;
            currencyId = goods.Currency;

            for (var i = 0; i < goods.CurrencyCostLength; i++)
            {
                currencyNum.Add(goods.CurrencyCost(i));
            }
            vipLimit = goods.NeedVipLevel;
            purchaseLimitTimes = goods.LimitTimes;
            starLevel = goods.Statlevel;
            goodsType = goods.GoodsType;
        }

        /// <summary>
        /// A special gift has one fixed price, a count of 1, no VIP requirement and a limit of one
        /// purchase; goodsType None makes GetMaxLimitTimes return that limit of 1.
        /// </summary>
        public void SetSpecialGift(int _giftId)
        {
            goodsId = _giftId;
            var specialGift = RefData.SpecialGiftTable.SpecialGiftsByKey(_giftId);
            starLevel = specialGift.Starlevel;
            goodsType = RefData.EnumGoodsType.None;
            currencyId = specialGift.Currency;
            currencyNum.Add(specialGift.CurrencyCost);
            vipLimit = 0;
            count = 1;
            purchaseTimes = 0;
            purchaseLimitTimes = 1;
        }

        public void SetData(GC2GS_GoodsInfo _goods)
        {
            
            goodsId = _goods.getGoodsId();

            // Gift ids are checked first, so an id found in both tables is treated as a special
            // gift.
            if (RefData.SpecialGiftTable.ContainsKey(goodsId))
            {
                SetSpecialGift(goodsId);
            }else
            {
                SetGoods(goodsId);
            }
            // Set after the table fill, so the server's purchase count replaces the 0 written by
            // SetSpecialGift.
            isLock = _goods.getIsLock();
            purchaseTimes = _goods.getHadBuyTms();
        }

        public int GetCurrencyNum()
        {
            if (currencyNum.Count == 0)
            {
                return 0;
            }
            // Clamps to the last tier: with prices [10, 20, 50], purchaseTimes 1 gives 20 and
            // purchaseTimes 5 gives 50.
            return purchaseTimes < currencyNum.Count
                ? currencyNum[purchaseTimes]
                : currencyNum[currencyNum.Count - 1];
        }

        /// <summary>
        /// Total price of the next _num purchases: tiers from purchaseTimes are summed one per
        /// purchase, and any remainder is billed at the last tier. With [10, 20, 50], purchaseTimes
        /// 1 and _num 4: 20 + 50 = 70 leaves two, and 70 + 2 × 50 = 170.
        /// </summary>
        public int GetCurrencyNum(int _num)
        {
            if (currencyNum.Count == 0)
            {
                return 0;
            }
            var tNum = 0;
            for (var i = purchaseTimes; i < currencyNum.Count; i++)
            {
                if (_num > 0)
                {
                    tNum += currencyNum[i];
                    _num--;
                }
                else
                    break;
            }
            if (_num>0)
            {
                tNum += currencyNum[currencyNum.Count - 1]*_num;
            }
            return tNum;
        }

        /// <summary>
        /// Pays tiers in order from the held currency, then divides what is left by the last price.
        /// With [10, 20, 50], purchaseTimes 0 and 200 held: 10, 20 and 50 leave 120 after three
        /// purchases, and 120 / 50 adds 2, giving 5.
        /// </summary>
        public int GetMaxBuyNum()
        {
            var num = Singleton<ItemMgr>.instance.GetItemCount(currencyId);
            var tMaxNum = 0;
            for (var i = purchaseTimes; i < currencyNum.Count; i++)
            {
                if (num >= currencyNum[i])
                {
                    num -= currencyNum[i];
                    tMaxNum ++;
                }
                else
                    break;
            }
            tMaxNum += num/currencyNum[currencyNum.Count - 1];
            return tMaxNum;
        }

        /// <summary>
        /// For typed goods the limit comes from the player's current VIP level: energy, war-token
        /// and hunt-token potions and gold bundles each read their own VIP column. Other items fall
        /// through to the table limit.
        /// </summary>
        public int GetMaxLimitTimes()
        {
            if (goodsType != RefData.EnumGoodsType.None)
            {
                var vipRef = RefData.VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
                if (itemRef.ItemType == RefData.EnumItemType.Energy)
                {
                    return vipRef.VipEnergyBuyTimes;
                }

                if (RefData.RecoverPotionTable.ContainsKey(itemRef.Id))
                {
                    var recoverPotion = RefData.RecoverPotionTable.RecoverPotionsByKey(itemRef.Id);
                    if (recoverPotion.RecoverPotionType == RefData.EnumItemType.WarToken)
                    {
                        return vipRef.VipWarTokenBuyTimes;
                    }

                    if (recoverPotion.RecoverPotionType == RefData.EnumItemType.HuntToken)
                    {
                        return vipRef.VipHuntTokenBuyTimes;
                    }
                }else if (RefData.ResBundleTable.ContainsKey(itemRef.Id))
                {
                    var resBundle = RefData.ResBundleTable.ResBundlesByKey(itemRef.Id);
                    if (resBundle.ItemType == RefData.EnumItemType.Gold)
                    {
                        return vipRef.VipGoldBuyTimes;
                    }
                }
            }
            return purchaseLimitTimes;
        }
    }
}
