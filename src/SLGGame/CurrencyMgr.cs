/*
 * Keeps the client's copy of the player's currency and resource counts, each held as a plain int
 * behind a private setter. Init fills every count from the user-info message, and
 * UpdateCurrencyValue later overwrites single counts from server notices and broadcasts each
 * change through SlgMsgSend. A few notice item types are written into the CharacterMgr and
 * LordModel singletons instead of fields here. Read methods answer per-pool or combined
 * normal-plus-safe totals, and the string helpers wrap those answers in color codes. Three
 * countdowns keep an absolute client-side end time, set from a seconds offset and read back as a
 * seconds delta.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GC2GS.p001_BasicOp;
using GC2GS.p100_NoticeOp;
using Open.Foundation.Game;
using SLGGame.RefData;

namespace SLGGame {
    public class CurrencyMgr : Singleton<CurrencyMgr>
    {
        /// <summary>
        /// Init fills this from the message's bought-diamond count, while SafeDiamond takes the
        /// free count; the other resources pair a normal pool with a safe pool in the same way.
        /// </summary>
        public int Diamond { private set; get; }
        public int SafeDiamond { private set; get; }
        public int NormalGold { private set; get; }
        public int SafeGold { private set; get; }
        public int NormalGrain { private set; get; }
        public int SafeGrain { private set; get; }
        public int NormalWood { private set; get; }
        public int SafeWood { private set; get; }
        public int NormalStone { private set; get; }
        public int SafeStone { private set; get; }
        public int NormalIron { private set; get; }
        public int SafeIron { private set; get; }
        public int HeroStive { private set; get; }
        public int WarToken { private set; get; }
        public int Energy { private set; get; }
        public int HuntToken { private set; get; }
        public int GuildCurrency { get; private set; }
        public int Medal { get; private set; }
        /// <summary>
        /// lastEnergy and lastHunter are -1 until Init runs. Init sets each equal to the current
        /// value, and after that each holds the value from before the latest Energy or HuntToken
        /// notice. The Reply methods do not change them.
        /// </summary>
        public int lastEnergy = -1;
        public int lastHunter = -1;

        /// <summary>
        /// Assigns every field straight from the message and sends no SlgMsgSend broadcasts, so any
        /// view that is already listening will not hear about these starting values.
        /// </summary>
        public void Init(GC2GS_001_002_GetMyUserInfoRes _msg)
        {
            Diamond = _msg.getDiamondBuy();
            //赋值个人钻石
            SafeDiamond = _msg.getDiamondFree();
            //赋值安全钻石
            NormalGold = _msg.getGold();
            //赋值个人金币
            SafeGold = _msg.getGoldSafe();
            //赋值安全金币
            NormalGrain = _msg.getGrain();
            //赋值个人粮食
            SafeGrain = _msg.getGrainSafe();
            //赋值安全粮食
            NormalIron = _msg.getIron();
            //赋值个人铁矿
            SafeIron = _msg.getIronSafe();
            //赋值安全铁矿
            NormalStone = _msg.getStone();
            //赋值个人石料
            SafeStone = _msg.getStoneSafe();
            //赋值安全石料
            NormalWood = _msg.getWood();
            //赋值个人木材
            SafeWood = _msg.getWoodSafe();
            //赋值安全木材
            Energy = lastEnergy = _msg.getEnergy();
            // 个人能量
            HeroStive = _msg.getExpStive();
            // 英雄补给
            WarToken = _msg.getWarToken();
            // 战斗勋章
            HuntToken = lastHunter = _msg.getHuntToken();
            // 狩猎勋章

            GuildCurrency = _msg.getGuildCurrency();
            // 公会币
            Medal = _msg.getMedal();
            // 勋章
        }

        /// <summary>
        /// Each list entry carries an item id and a quantity. The id is looked up in ItemTable, and
        /// the row's ItemType picks which count to set. The quantity replaces the stored value
        /// rather than being added to it. Entries whose type has no case below are skipped.
        /// </summary>
        public void UpdateCurrencyValue(GC2GS_100_005_UserResNotice _msg)
        {
            List<GC2GS.GC2GS_ItemInfo> currencyItemInfoList = _msg.getItemList();
            // 列表
            for (int i = 0; i < currencyItemInfoList.Count; i++)
            {
                // Logs the id and quantity of every entry before it is applied, including entries
                // that are then ignored.
                Debug.Log("资源更新资源类型" + currencyItemInfoList[i].getItemId() + "资源数量" + currencyItemInfoList[i].getQuanity());
                Item doc = ItemTable.ItemsByKey(currencyItemInfoList[i].getItemId());

                switch (doc.ItemType)
                {
                    // Hero items match a case, but nothing is stored or sent for them.
                    case EnumItemType.Hero:
                        break;
                    case EnumItemType.Diamond:
                        Diamond = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, Diamond);
                        break;
                    // Both diamond pools are broadcast under the same message type,
                    // UPDATE_CURRENCY_DIAMOND, and the value sent is the pool that just changed.
                    case EnumItemType.Diamond_S:
                        SafeDiamond = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, SafeDiamond);
                        break;
                    case EnumItemType.Gold:
                        NormalGold = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, NormalGold);
                        break;
                    case EnumItemType.Gold_S:
                        SafeGold = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, SafeGold);
                        break;
                    case EnumItemType.Iron:
                        NormalIron = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_IRON, NormalIron);
                        break;
                    case EnumItemType.Iron_S:
                        SafeIron = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, SafeIron);
                        break;
                    case EnumItemType.Wood:
                        NormalWood = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, NormalWood);
                        break;
                    case EnumItemType.Wood_S:
                        SafeWood = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, SafeWood);
                        break;
                    case EnumItemType.Stone:
                        NormalStone = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_STONE, NormalStone);
                        break;
                    case EnumItemType.Stone_S:
                        SafeStone = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, SafeStone);
                        break;
                    case EnumItemType.ExpStive:
                        HeroStive = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_HEROSTIVE, HeroStive);
                        break;
                    case EnumItemType.Grain:
                        NormalGrain = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, NormalGrain);
                        break;
                    case EnumItemType.Grain_S:
                        SafeGrain = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, SafeGrain);
                        break;
                    case EnumItemType.WarToken:
                        WarToken = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, WarToken);
                        break;
                    // The old value is saved before the overwrite. For example, if Energy is 30
                    // and the notice carries 25, then lastEnergy becomes 30 and Energy becomes 25.
                    case EnumItemType.Energy:
                        lastEnergy = Energy;
                        Energy = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_Energy, Energy);
                        break;
                    // Works the same way as Energy: lastHunter receives the old HuntToken before
                    // the new quantity is stored.
                    case EnumItemType.HuntToken:
                        lastHunter = HuntToken;
                        HuntToken = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, HuntToken);
                        break;
                    // Soldier and wounded-soldier quantities are not stored here. These entries
                    // only re-send the current Energy value under the energy message type, so
                    // energy listeners refresh.
                    case EnumItemType.WoundedSoldiers:
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_Energy, Energy);
                        break;
                    case EnumItemType.Soldiers:
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_Energy, Energy);
                        break;
                    // Feats, RusePoint and TalentPoint are written into other singletons, and no
                    // message is sent from here for them.
                    case EnumItemType.Feats:
                        Singleton<CharacterMgr>.instance.Perform = currencyItemInfoList[i].getQuanity();
                        break;
                    case EnumItemType.RusePoint:
                        Singleton<LordModel>.instance.MilitaryNum = currencyItemInfoList[i].getQuanity();
                        break;
                    case EnumItemType.TalentPoint:
                        Singleton<LordModel>.instance.IteriorNum = currencyItemInfoList[i].getQuanity();
                        break;
                    case EnumItemType.GuildCurrency:
                        GuildCurrency = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_GUILDCURRENCY, GuildCurrency);
                        break;
                    case EnumItemType.Medal:
                        Medal = currencyItemInfoList[i].getQuanity();
                        SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_MEDAL, Medal);
                        break;
                };
            }
        }

        private void UnRegNotify()
        {
        }

        /// <summary>
        /// Returns a single pool, with normal and safe amounts kept apart. RusePoint and
        /// TalentPoint are read from LordModel. Any type without a case, such as Hero or Soldiers,
        /// returns 0.
        /// </summary>
        public int GetItemValue(EnumItemType type)
        {
            int value = 0;
            switch (type)
            {
                case EnumItemType.Diamond:
                    value = Diamond;
                    break;
                case EnumItemType.Diamond_S:
                    value = SafeDiamond;
                    break;
                case EnumItemType.Gold:
                    value = NormalGold;
                    break;
                case EnumItemType.Gold_S:
                    value = SafeGold;
                    break;
                case EnumItemType.Wood:
                    value = NormalWood;
                    break;
                case EnumItemType.Wood_S:
                    value = SafeWood;
                    break;
                case EnumItemType.Stone:
                    value = NormalStone;
                    break;
                case EnumItemType.Stone_S:
                    value = SafeStone;
                    break;
                case EnumItemType.Iron:
                    value = NormalIron;
                    break;
                case EnumItemType.Iron_S:
                    value = SafeIron;
                    break;
                case EnumItemType.Grain:
                    value = NormalGrain;
                    break;
                case EnumItemType.Grain_S:
                    value = SafeGrain;
                    break;
                case EnumItemType.Energy:
                    value = Energy;
                    break;
                case EnumItemType.WarToken:
                    value = WarToken;
                    break;
                case EnumItemType.HuntToken:
                    value = HuntToken;
                    break;
                case EnumItemType.RusePoint:
                    value = Singleton<LordModel>.instance.MilitaryNum;
                    break;
                case EnumItemType.TalentPoint:
                    value = Singleton<LordModel>.instance.IteriorNum;
                    break;
                case EnumItemType.GuildCurrency:
                    value = GuildCurrency;
                    break;
                case EnumItemType.Medal:
                    value = Medal;
                    break;
                case EnumItemType.ExpStive:
                    value = HeroStive;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// For the six paired resources, the normal type and the _S type both return the sum of the
        /// two pools. For example, NormalGold 500 and SafeGold 200 give 700 whether Gold or Gold_S
        /// is passed. Every other type gives the same answer as GetItemValue.
        /// </summary>
        public int GetItemAllValue(EnumItemType type)
        {
            int value = 0;
            switch (type)
            {
                case EnumItemType.Diamond:
                case EnumItemType.Diamond_S:
                    value = Diamond + SafeDiamond;
                    break;
                case EnumItemType.Gold:
                case EnumItemType.Gold_S:
                    value = NormalGold + SafeGold;
                    break;
                case EnumItemType.Wood:
                case EnumItemType.Wood_S:
                    value = NormalWood + SafeWood;
                    break;
                case EnumItemType.Stone:
                case EnumItemType.Stone_S:
                    value = NormalStone + SafeStone;
                    break;
                case EnumItemType.Iron:
                case EnumItemType.Iron_S:
                    value = NormalIron + SafeIron;
                    break;
                case EnumItemType.Grain:
                case EnumItemType.Grain_S:
                    value = NormalGrain + SafeGrain;
                    break;
                case EnumItemType.Energy:
                    value = Energy;
                    break;
                case EnumItemType.WarToken:
                    value = WarToken;
                    break;
                case EnumItemType.HuntToken:
                    value = HuntToken;
                    break;
                case EnumItemType.RusePoint:
                    value = Singleton<LordModel>.instance.MilitaryNum;
                    break;
                case EnumItemType.TalentPoint:
                    value = Singleton<LordModel>.instance.IteriorNum;
                    break;
                case EnumItemType.GuildCurrency:
                    value = GuildCurrency;
                    break;
                case EnumItemType.Medal:
                    value = Medal;
                    break;
                case EnumItemType.ExpStive:
                    value = HeroStive;
                    break;
                default:
                    break;
            }
            return value;
        }

        /// <summary>
        /// True for 18 types: the six resources in both the normal and the _S form, plus Energy,
        /// WarToken, ExpStive, HuntToken, GuildCurrency and Medal. RusePoint and TalentPoint are
        /// left out even though GetItemValue reads them.
        /// </summary>
        public bool IsCurrencyType(EnumItemType type)
        {
            bool isCurType = false;
            switch (type)
            {
                case EnumItemType.Diamond:
                case EnumItemType.Gold:
                case EnumItemType.Wood:
                case EnumItemType.Stone:
                case EnumItemType.Iron:
                case EnumItemType.Grain:
                case EnumItemType.Diamond_S:
                case EnumItemType.Gold_S:
                case EnumItemType.Wood_S:
                case EnumItemType.Stone_S:
                case EnumItemType.Iron_S:
                case EnumItemType.Grain_S:
                case EnumItemType.Energy:
                case EnumItemType.WarToken:
                case EnumItemType.ExpStive:
                case EnumItemType.HuntToken:
                case EnumItemType.GuildCurrency:
                case EnumItemType.Medal:
                    isCurType = true;
                    break;
                default:
                    break;
            }
            return isCurType;
        }

        /// <summary>
        /// True only for the five non-diamond resources, in both the normal and the _S form, which
        /// is ten types.
        /// </summary>
        public bool IsResBundleType(EnumItemType type)
        {
            bool isCurType = false;
            switch (type)
            {
                case EnumItemType.Gold:
                case EnumItemType.Wood:
                case EnumItemType.Stone:
                case EnumItemType.Iron:
                case EnumItemType.Grain:
                case EnumItemType.Gold_S:
                case EnumItemType.Wood_S:
                case EnumItemType.Stone_S:
                case EnumItemType.Iron_S:
                case EnumItemType.Grain_S:
                    isCurType = true;
                    break;
                default:
                    break;
            }
            return isCurType;
        }

        /// <summary>
        /// Builds a color start, the required count, then DmConstant.DmColorEnd. The color comes
        /// from WordColorDocTable row 20 (the one held in white) when the combined total covers the
        /// need, and from row 28 (red) otherwise. For example, needing 300 with a total of 250
        /// gives the red code followed by "300".
        /// </summary>
        public string GetStringCurrencyValue(EnumItemType _type, int _needCount)
        {
            var tableColor = WordColorDocTable.WordColorDocsByKey(20);
            string white = tableColor.RgbValue;
            var tableRed = WordColorDocTable.WordColorDocsByKey(28);
            string red = tableRed.RgbValue;
            string msg = string.Empty;
            msg += IsEnoughCurrencyValue(_type, _needCount) ? white : red;
            msg += _needCount;
            msg += DmConstant.DmColorEnd;
            return msg;
        }

        /// <summary>
        /// Shows the combined amount owned instead of the amount needed, using the same test as
        /// IsEnoughCurrencyValue. For example, a total of 250 against a need of 300 gives the red
        /// code followed by "250".
        /// </summary>
        public string GetStringCurrencyHaveValue(EnumItemType _type, int _needCount)
        {
            var tableColor = WordColorDocTable.WordColorDocsByKey(20);
            string white = tableColor.RgbValue;
            var tableRed = WordColorDocTable.WordColorDocsByKey(28);
            string red = tableRed.RgbValue;
            int currentCount = GetItemAllValue(_type);
            string msg = string.Empty;
            msg += currentCount < _needCount ? red : white;
            msg += currentCount;
            msg += DmConstant.DmColorEnd;
            return msg;
        }

        /// <summary>
        /// Compares against the normal-plus-safe total, so safe pools count toward paying. A type
        /// without a case reads as 0, so it passes only when _needCount is 0 or less.
        /// </summary>
        public bool IsEnoughCurrencyValue(EnumItemType _type, int _needCount)
        {
            return GetItemAllValue(_type) >= _needCount;
        }

        /// <summary>
        /// Sets the value directly and broadcasts it. Unlike the Energy path in
        /// UpdateCurrencyValue, lastEnergy is left unchanged.
        /// </summary>
        public void ReplyEnergy(int _vale)
        {
            Energy = _vale;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_Energy, Energy);
        }

        /// <summary>
        /// Overwrites WarToken and broadcasts it under the same message type that
        /// UpdateCurrencyValue uses for WarToken.
        /// </summary>
        public void ReplyWarToken(int _vale)
        {
            WarToken = _vale;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, WarToken);
        }

        /// <summary>
        /// Overwrites HuntToken and broadcasts it. lastHunter is left unchanged.
        /// </summary>
        public void ReplyHuntToken(int _vale)
        {
            HuntToken = _vale;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, HuntToken);
        }

        /// <summary>
        /// These hold absolute client-clock end times, set by the Init*SecondTime methods. Until
        /// one of those runs, a field keeps its default DateTime value.
        /// </summary>
        private DateTime energyTime;
        private DateTime warTokenTime;
        private DateTime huntTokenTime;
        /// <summary>
        /// These cache the last result of the matching Get method. Each call recomputes the value,
        /// so nothing reads these caches first.
        /// </summary>
        private int energySecondTime;
        private int warTokenSecondTime;
        private int huntTokenSecondTime;
        /// <summary>
        /// Returns TimeUtil.GetDeltaTimeInSeconds between the stored end time and the current
        /// client time, cast to int. Calling this before InitEnergySecondTime measures from the
        /// default DateTime.
        /// </summary>
        public int GetEnergySecondTime()
        {
            energySecondTime = (int)TimeUtil.GetDeltaTimeInSeconds(energyTime, TimeUtil.GetCurrentTimeByClient());
            return energySecondTime;
        }

        /// <summary>
        /// Works the same way as GetEnergySecondTime, but uses warTokenTime.
        /// </summary>
        public int GetWarTokenTime()
        {
            warTokenSecondTime = (int)TimeUtil.GetDeltaTimeInSeconds(warTokenTime, TimeUtil.GetCurrentTimeByClient());
            return warTokenSecondTime;
        }

        /// <summary>
        /// Works the same way as GetEnergySecondTime, but uses huntTokenTime.
        /// </summary>
        public int GetHuntTokenTime()
        {
            huntTokenSecondTime = (int)TimeUtil.GetDeltaTimeInSeconds(huntTokenTime, TimeUtil.GetCurrentTimeByClient());
            return huntTokenSecondTime;
        }

        /// <summary>
        /// Turns a remaining-seconds count into an end time. For example, passing 120 stores the
        /// current client time plus 120 seconds, and later Get calls measure against that moment.
        /// </summary>
        public void InitHuntTokenSecondTime(int _vale)
        {
            huntTokenTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(_vale);
        }

        /// <summary>
        /// Turns a remaining-seconds count into the end time that GetEnergySecondTime measures
        /// against.
        /// </summary>
        public void InitEnergySecondTime(int _vale)
        {
            energyTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(_vale);
        }

        /// <summary>
        /// Turns a remaining-seconds count into the end time that GetWarTokenTime measures against.
        /// </summary>
        public void InitWarTokenSecondTime(int _vale)
        {
            warTokenTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(_vale);
        }

    }

}
