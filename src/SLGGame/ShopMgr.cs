/*
 * Keeps the client's shop state for each shop type, keyed by the enum value as an int: goods
 * lists, refresh end times, the two refresh counters and the shops that carry a red-dot badge.
 * Server replies arrive through RecGoodsList and the setters, which store the data and broadcast
 * SlgMsgSend messages; requests leave through WCGGSClientListener. A purchase starts with BuyGoods
 * and completes when the server sends UPDATE_SHOP_GOODS. That message fires any one-shot handlers
 * registered for it, and each handler unregisters itself.
 */
using System;
using System.Collections.Generic;
using AL.EventSystem;
using AL.GM;
using GameClient;
using GC2GS;
using GS2GC;
using UnityEngine;

namespace SLGGame
{
    public class ShopMgr : Singleton<ShopMgr>
    {
        private Dictionary<int, List<GoodsInfo>> _m_vGoodsDic;
        /// <summary>
        /// Absolute end time of each shop's current refresh period; GetRefreshTime turns it into
        /// seconds left.
        /// </summary>
        private Dictionary<int, DateTime> _m_vShopRefreshTime;
        /// <summary>
        /// Holds -1 for each shop until the server reports a count.
        /// </summary>
        private Dictionary<int, int> _m_vRefreshTimes;
        private Dictionary<int, int> _m_vRefreshDiaTimes;
        private RefData.EnumShopType _m_vCurShopType;
        /// <summary>
        /// Shop types with unseen goods; its Count is the number carried by the badge messages.
        /// </summary>
        private List<int> _m_vRedIconNum;

        /// <summary>
        /// Single pending callback for ReqGoodsAction; a new request replaces one that has not
        /// fired yet.
        /// </summary>
        private Action _m_vAction;

        /// <summary>
        /// Quantity of the latest BuyGoods call; the reply handlers read it later, so it always
        /// reflects the most recent request.
        /// </summary>
        public int buyCount;

        /// <summary>
        /// Init seeds every dictionary for every shop type, so the getters below can index any enum
        /// value directly.
        /// </summary>
        public ShopMgr()
        {
            Init();
            _m_vCurShopType = RefData.EnumShopType.None;
            _m_vRedIconNum = new List<int>();
        }

        public RefData.EnumShopType CurShopType
        {
            set
            {
                if (_m_vCurShopType != value)
                {
                    _m_vCurShopType = value;
                }
            }
            get { return _m_vCurShopType; }
        }

        public List<int> RedIconNum
        {
            get { return _m_vRedIconNum; }
        }

        /// <summary>
        /// Reuses existing dictionaries when present and adds one entry per EnumShopType value,
        /// None included.
        /// </summary>
        private void Init()
        {
            if (_m_vGoodsDic == null)
            {
                _m_vGoodsDic = new Dictionary<int, List<GoodsInfo>>();
            }
            else
            {
                _m_vGoodsDic.Clear();
            }
            if (_m_vShopRefreshTime == null)
            {
                _m_vShopRefreshTime = new Dictionary<int, DateTime>();
            }
            else
            {
                _m_vShopRefreshTime.Clear();
            }

            if (_m_vRefreshTimes == null)
            {
                _m_vRefreshTimes = new Dictionary<int, int>();
            }
            else
            {
                _m_vRefreshTimes.Clear();
            }

            if (_m_vRefreshDiaTimes == null)
            {
                _m_vRefreshDiaTimes = new Dictionary<int, int>();
            }
            else
            {
                _m_vRefreshDiaTimes.Clear();
            }

            foreach (RefData.EnumShopType item in Enum.GetValues(
                typeof (RefData.EnumShopType)))
            {
                int tKey = (int)item;
                _m_vGoodsDic[tKey] = new List<GoodsInfo>();
                _m_vShopRefreshTime[tKey] = DateTime.Now;
                _m_vRefreshTimes[tKey] = -1;
                _m_vRefreshDiaTimes[tKey] = -1;
            }
        }

        /// <summary>
        /// _time is the number of seconds remaining; storing an end time from the client clock lets
        /// the countdown continue between server messages.
        /// </summary>
        public void SetRemainTime(int _type, int _time)
        {
            DateTime tEndTime;
            DateTime fixcurDateTime = TimeUtil.GetCurrentTimeByClient();
            tEndTime = fixcurDateTime.AddSeconds(_time);
            _m_vShopRefreshTime[_type] = tEndTime;
        }

        public int GetRefreshTime(RefData.EnumShopType _type)
        {
            DateTime fixcurDateTime = TimeUtil.GetCurrentTimeByClient();
            DateTime tEndTime;
            _m_vShopRefreshTime.TryGetValue((int) _type, out tEndTime);

            // A missing entry reads as DateTime.MinValue and yields 0; the +1 means a deadline
            // that is still ahead never reports 0.
            int curRemainTime = tEndTime > fixcurDateTime
                ? (int) TimeUtil.GetDeltaTimeInSeconds(tEndTime, fixcurDateTime) + 1
                : 0;
            return curRemainTime;
        }

        public void SetRefreshTimes(int _type, int _times)
        {
            _m_vRefreshTimes[_type] = _times;
            // Only the shop currently selected is announced; other shops just store the value.
            if ((int) CurShopType == _type)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_REFRESHTIMES, _m_vRefreshTimes[_type]);
            }
        }

        public int GetRefreshTimes(RefData.EnumShopType _type)
        {
            return _m_vRefreshTimes[(int) _type];
        }

        public void SetRefreshDiaTimes(int _type, int _times)
        {
            _m_vRefreshDiaTimes[_type] = _times;
            if ((int) CurShopType == _type)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_REFRESHDIATIMES, _m_vRefreshDiaTimes[_type]);
            }
        }

        public int GetRefreshDiaTimes(RefData.EnumShopType _type)
        {
            return _m_vRefreshDiaTimes[(int) _type];
        }

        /// <summary>
        /// Shop type 4 never gets a badge, and a shop already listed is not added twice, so the
        /// broadcast count equals the number of distinct badged shops.
        /// </summary>
        public void AddRedIconNum(int _id)
        {
            if (!_m_vRedIconNum.Contains(_id) && _id != 4)
            {
                _m_vRedIconNum.Add(_id);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_REDICON, _m_vRedIconNum.Count);
            }
        }

        public void DelRedIconNum(int _id)
        {
            if (_m_vRedIconNum.Contains(_id))
            {
                _m_vRedIconNum.Remove(_id);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_REDICON, _m_vRedIconNum.Count);
            }
        }

        /// <summary>
        /// Replaces the shop's goods with the server list, so earlier GoodsInfo objects for that
        /// shop are dropped.
        /// </summary>
        public void RecGoodsList(int _type, List<GC2GS_GoodsInfo> _goodsList)
        {

            if (!_m_vGoodsDic.ContainsKey(_type))
            {
                _m_vGoodsDic[_type] = new List<GoodsInfo>();
            }
            _m_vGoodsDic[_type].Clear();

            // Types 4, 1 and 6 keep the server's order; every other shop is sorted by ascending
            // goods id. The sort reorders the caller's list in place.
            if (_type != 4 && _type != 1 && _type != 6)
            {
                _goodsList.Sort((a, b) => { return a.getGoodsId().CompareTo(b.getGoodsId()); });
            }

            // Type 6 is stored in reverse server order, so the server's last entry comes first.
            if (_type == 6)
            {
                for (int i = _goodsList.Count - 1; i >= 0; i--)
                {
                    GoodsInfo newgoodsInfo = new GoodsInfo();
                    newgoodsInfo.SetData(_goodsList[i]);
                    _m_vGoodsDic[_type].Add(newgoodsInfo);
                }
            }
            else
            {
                for (int i = 0; i < _goodsList.Count; i++)
                {
                    GoodsInfo newgoodsInfo = new GoodsInfo();
                    newgoodsInfo.SetData(_goodsList[i]);
                    _m_vGoodsDic[_type].Add(newgoodsInfo);
                }
            }

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SHOP_GOODSLIST, _type);

            // A badge is added only when the shop window is loaded but hidden.
            if (GUIWndShop.instance.isLoaded && !GUIWndShop.instance.isShow)
            {
                AddRedIconNum(_type);
            }
        }

        public List<GoodsInfo> GetGoodsList(RefData.EnumShopType _type)
        {
            return _m_vGoodsDic[(int) _type];
        }

        public List<GoodsInfo> GetGoodsList(RefData.EnumShopType _type, RefData.EnumGoodsType _goodsType)
        {
            // Recommend lists exclude the item whose type is Energy; other goods types filter on
            // type alone.
            if (_goodsType == RefData.EnumGoodsType.Recommend)
            {
                var energyId = Singleton<ItemMgr>.instance.GetItemID(RefData.EnumItemType.Energy);

                return _m_vGoodsDic[(int) _type].FindAll(
                    x => x.goodsType == _goodsType && x.itemRef.Id != energyId);
            }
            return _m_vGoodsDic[(int) _type].FindAll(x => x.goodsType == _goodsType);
        }

        /// <summary>
        /// Searches only the PackageConsume shop. Returns the first goods whose item has the
        /// requested type, or whose recover potion type matches it, and returns null when none
        /// does.
        /// </summary>
        public GoodsInfo GetGoodsInfoByType(RefData.EnumItemType _type)
        {
            var packageConsumeGoods = _m_vGoodsDic[(int) RefData.EnumShopType.PackageConsume];
            for (var i = 0; i < packageConsumeGoods.Count; i ++)
            {
                if (packageConsumeGoods[i].itemRef.ItemType == _type)
                {
                    return packageConsumeGoods[i];
                }

                if (packageConsumeGoods[i].itemRef.ItemType == RefData.EnumItemType.RecoverPotion)
                {
                    var recoverPotion = RefData.RecoverPotionTable.RecoverPotionsByKey(packageConsumeGoods[i].itemRef.Id);
                    if (recoverPotion.RecoverPotionType == _type)
                    {
                        return packageConsumeGoods[i];
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds the latest buyCount to the first matching entry in each shop list, so goods listed
        /// in several shops are updated in all of them.
        /// </summary>
        public void RefreshGoodsPurchedTimes(int _goodsId)
        {
            foreach (KeyValuePair<int, List<GoodsInfo>> item in _m_vGoodsDic)
            {
                for (int i = 0; i < item.Value.Count; i++)
                {
                    if (item.Value[i].goodsId == _goodsId)
                    {
                        item.Value[i].purchaseTimes += buyCount;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// One-shot handler from BuyGoods. It rebuilds the goods from the goods table alone and
        /// shows count × buyCount of the item as a reward; for example, a 5-item pack bought 3
        /// times shows 15.
        /// </summary>
        private void RefreshGoods(object _obj)
        {
            SlgMsgBuyGoods tSlgMsgBuyGoods = (SlgMsgBuyGoods) _obj;
            var tGoodsInfo = new GoodsInfo();
            tGoodsInfo.goodsId = tSlgMsgBuyGoods.goodsId;
            tGoodsInfo.SetGoods(tSlgMsgBuyGoods.goodsId);
            var rewardItem = new ItemReward(tGoodsInfo);
            rewardItem.count = tGoodsInfo.count*ShopMgr.instance.buyCount;

            GUIAddSceneItemReceive.instance.EnterScene(new List<ItemReward> {rewardItem}, null);
            // Unregistering here stops the handler from firing on later purchases.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoods);
        }

        private void RefreshGoodsTip(object _obj)
        {
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("UseitemSuccess"));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoodsTip);
        }

        /// <summary>
        /// Runs and clears the stored action, then unregisters, so each ReqGoodsAction yields at
        /// most one call.
        /// </summary>
        private void InvokeAction(object _obj)
        {
            if (_m_vAction != null)
            {
                _m_vAction();
                _m_vAction = null;
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, InvokeAction);
        }

        public void LoadShopInfo(int _shopId)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_021_001_LoadShopInfo.make_021_001_LoadShopInfo(_shopId));
        }

        public void HandRefShopInfo(int _shopId)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_021_002_HandRefShopInfo.make_021_002_HandRefShopInfo(_shopId));
        }

        /// <summary>
        /// _needShow and _showTip each hook a handler for the next UPDATE_SHOP_GOODS message.
        /// buyCount is set before the request so those handlers see this purchase's quantity.
        /// </summary>
        public void BuyGoods(int _goodsId, int _times = 1, bool _needShow = false, bool _showTip = false, bool _useRN = false)
        {
            buyCount = _times;
            if (_needShow)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoods);
            }
            if (_showTip)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, RefreshGoodsTip);
            }
            WCGGSClientListener.instance.sendMesByLog(GCWriter_021_003_BuyGoods.make_021_003_BuyGoods(_goodsId, _times, _useRN));
        }


        public void OneKeyBuyGoods(int _type)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_007_007_OneKeyBuyResource.make_007_007_OneKeyBuyResource(_type));
        }

        public void ReqGoodsAction(Action _action)
        {
            // A null action is ignored and registers nothing.
            if (_action == null)
            {
                return;
            }

            _m_vAction = _action;
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SHOP_GOODS, InvokeAction);
        }

        public void LockGoods(int _goodsId)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_021_004_LockGoods.make_021_004_LockGoods(_goodsId));
        } 

        public void UnlockGoods(int _goodsId)
        {
            WCGGSClientListener.instance.sendMesByLog(GCWriter_021_005_UnlockGoods.make_021_005_UnlockGoods(_goodsId));
        }
    }
}
