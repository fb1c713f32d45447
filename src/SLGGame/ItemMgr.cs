using System;
using System.Collections.Generic;
using GC2GS;
using GC2GS.p014_EquipOp;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// The player's bag: items by config id and equipment (equips and artifacts) by server sid.
    /// The GS sub-dealers fill it (user info, gain/delete notices, equip list and updates); the
    /// windows read counts, lists and the display strings from it. Currencies are not bag items:
    /// their counts come from CurrencyMgr.
    /// </summary>
    public class ItemMgr : Singleton<ItemMgr>
    {
        /// <summary>Items held, keyed by item config id. An item whose count reaches 0 is removed.</summary>
        public Dictionary<int, ItemInfo> itemList = new Dictionary<int, ItemInfo>();
        /// <summary>Equipment held, keyed by equipment sid.</summary>
        public Dictionary<long, EquipmentInfo> equipList = new Dictionary<long, EquipmentInfo>();
        /// <summary>Hero card shards held in a number that is enough to merge a card.</summary>
        public List<ItemInfo> canMergeHeroList = new List<ItemInfo>();
        /// <summary>Id of the item whose single-use request is waiting for its result; 0 for none.</summary>
        public int ItemUseId;
        /// <summary>The running artifact forge timer, set by UserInfoTimerMgr.</summary>
        public GC2GS_TimerInfo artifactTimerInfo;
        /// <summary>Client time at which the running artifact forge ends.</summary>
        public DateTime ArtifactForgingTime;

        public ItemMgr() { }

        #region Filled by the sub-dealers

        /// <summary>Replaces the whole bag with the list from the login user info.</summary>
        public void OnGetItemList(List<GC2GS_ItemInfo> _list)
        {
            itemList.Clear();
            OnAddItemList(_list);
        }

        /// <summary>Adds the gained quantities to the bag.</summary>
        public void OnAddItemList(List<GC2GS_ItemInfo> _list)
        {
            if (_list == null)
                return;
            for (int i = 0; i < _list.Count; i++)
            {
                int id = _list[i].getItemId();
                ItemInfo info;
                if (itemList.TryGetValue(id, out info))
                {
                    info.count += _list[i].getQuanity();
                }
                else if (_list[i].getQuanity() > 0)
                {
                    info = new ItemInfo();
                    info.SetData(_list[i]);
                    itemList.Add(id, info);
                }
            }
            _refreshCanMergeHeroList();
        }

        /// <summary>
        /// Takes the used or spent quantities out of the bag; an item whose count falls to 0 or
        /// below leaves it.
        /// </summary>
        public void OnDelItemList(List<GC2GS_ItemInfo> _list)
        {
            if (_list == null)
                return;
            for (int i = 0; i < _list.Count; i++)
            {
                int id = _list[i].getItemId();
                ItemInfo info;
                if (!itemList.TryGetValue(id, out info))
                    continue;
                info.count -= _list[i].getQuanity();
                if (info.count <= 0)
                    itemList.Remove(id);
            }
            _refreshCanMergeHeroList();
        }

        /// <summary>Replaces all equipment with the full list the server sends.</summary>
        public void OnGetEquipList(List<GC2GS_EquipInfo> _list)
        {
            equipList.Clear();
            OnAddEquipList(_list);
        }

        public void OnAddEquipList(List<GC2GS_EquipInfo> _list)
        {
            if (_list == null)
                return;
            for (int i = 0; i < _list.Count; i++)
                RefreshEquip(_list[i]);
        }

        public void OnDelEquipList(List<long> _sids)
        {
            if (_sids == null)
                return;
            for (int i = 0; i < _sids.Count; i++)
                equipList.Remove(_sids[i]);
        }

        /// <summary>Updates the equipment of this sid, adding it if it is new.</summary>
        public void RefreshEquip(GC2GS_EquipInfo _data)
        {
            if (_data == null)
                return;
            EquipmentInfo info;
            if (!equipList.TryGetValue(_data.getEquipSid(), out info))
            {
                info = new EquipmentInfo();
                equipList.Add(_data.getEquipSid(), info);
            }
            info.SetData(_data);
        }

        #endregion

        #region Counts

        /// <summary>How many of an item the player holds; currencies are read from CurrencyMgr.</summary>
        public int GetItemCount(int _refItemId)
        {
            ItemInfo info;
            if (itemList.TryGetValue(_refItemId, out info))
                return info.count;
            if (ItemTable.ContainsKey(_refItemId))
            {
                EnumItemType type = ItemTable.ItemsByKey(_refItemId).ItemType;
                if (Singleton<CurrencyMgr>.instance.IsCurrencyType(type))
                    return Singleton<CurrencyMgr>.instance.GetItemAllValue(type);
            }
            return 0;
        }

        public bool IsEnough(int _refItemId, int _needCount)
        {
            return GetItemCount(_refItemId) >= _needCount;
        }

        public EnumItemType GetItemType(int _refItemId)
        {
            return ItemTable.ContainsKey(_refItemId) ? ItemTable.ItemsByKey(_refItemId).ItemType : EnumItemType.None;
        }

        /// <summary>The id of the first item config row of this type; 0 if there is none.</summary>
        public int GetItemID(EnumItemType _type)
        {
            for (int i = 0; i < ItemTable.Count; i++)
            {
                Item item = ItemTable.Items(i);
                if (item.ItemType == _type)
                    return item.Id;
            }
            return 0;
        }

        /// <summary>The raw resources (gold, wood, stone, iron, grain) in both their forms.</summary>
        public bool IsResources(EnumItemType _type)
        {
            return (_type >= EnumItemType.Gold && _type <= EnumItemType.Grain)
                || (_type >= EnumItemType.Gold_S && _type <= EnumItemType.Grain_S);
        }

        /// <summary>
        /// Looks for the smallest resource bundle of this item type that the player holds. With
        /// _openUse the bundle-use window opens on it. Returns whether one was found.
        /// </summary>
        public bool GetMinResBundleId(EnumItemType _type, bool _openUse)
        {
            int minId = 0;
            int minQuantity = int.MaxValue;
            foreach (ItemInfo info in itemList.Values)
            {
                if (info.count <= 0 || info.itemRef.ItemType != EnumItemType.ResBundle || !ResBundleTable.ContainsKey(info.itemRef.Id))
                    continue;
                ResBundle bundle = ResBundleTable.ResBundlesByKey(info.itemRef.Id);
                if (bundle.ItemType == _type && bundle.Quantity < minQuantity)
                {
                    minQuantity = bundle.Quantity;
                    minId = bundle.Id;
                }
            }
            if (minId == 0)
                return false;
            if (_openUse)
                SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(_type);
            return true;
        }

        /// <summary>
        /// Announces an item used at once (bought to use), so the window row of that item plays
        /// its use effect.
        /// </summary>
        public void UsedUpEffect(ItemInfo _info)
        {
            if (_info == null || _info.count <= 0)
                return;
            SlgMsgSend.SendMsg(SlgMsgType.UpdateItemUse, _info.itemRef.Id);
        }

        #endregion

        #region Count strings

        /// <summary>"have/need", the held part red while it is short.</summary>
        public string GetBasicStringItemCount(int _have, int _need)
        {
            string have = StringUtil.UintConversion(_have);
            if (_have < _need)
                have = DmConstant.DmColorStringRed + have + "</color>";
            return have + "/" + StringUtil.UintConversion(_need);
        }

        public string GetStringItemCount(int _refItemId, int _need)
        {
            return GetBasicStringItemCount(GetItemCount(_refItemId), _need);
        }

        /// <summary>"cur/target", the current part green once it reaches the target.</summary>
        public string GetBasicHaveCount(int _cur, int _target)
        {
            string cur = StringUtil.UintConversion(_cur);
            if (_cur >= _target)
                cur = DmConstant.DmColorStringGreen + cur + "</color>";
            return cur + "/" + StringUtil.UintConversion(_target);
        }

        public string GetBasicNeedCount(int _have, int _need)
        {
            return GetBasicNeedCount(_have, _need, false);
        }

        /// <summary>
        /// The needed amount, red while the held amount is short; with _showHave it is written as
        /// "have/need".
        /// </summary>
        public string GetBasicNeedCount(int _have, int _need, bool _showHave)
        {
            return GetBasicNeedCountTrans(_have, _need, StringUtil.UintConversion(_need), _showHave);
        }

        /// <summary>As GetBasicNeedCount, with the needed amount already written as _needStr.</summary>
        public string GetBasicNeedCountTrans(int _have, int _need, string _needStr, bool _showHave)
        {
            string need = _have < _need ? DmConstant.DmColorStringRed + _needStr + "</color>" : _needStr;
            return _showHave ? StringUtil.UintConversion(_have) + "/" + need : need;
        }

        /// <summary>The needed amount written in full (no unit), red while the held amount is short.</summary>
        public string GetBasicNeedOriginCount(long _have, long _need)
        {
            return _have < _need ? DmConstant.DmColorStringRed + _need + "</color>" : _need.ToString();
        }

        public string GetStringNeedItemCount(int _refItemId, int _need)
        {
            return GetBasicNeedCount(GetItemCount(_refItemId), _need);
        }

        #endregion

        #region Item lists

        /// <summary>Held items of one type, for the backpack.</summary>
        public List<ItemReward> GetBackpackItemList(EnumItemType _type)
        {
            List<ItemReward> list = new List<ItemReward>();
            foreach (ItemInfo info in itemList.Values)
            {
                if (info.count > 0 && info.itemRef.ItemType == _type)
                    list.Add(new ItemReward(info));
            }
            return list;
        }

        /// <summary>
        /// Held items that no other backpack tab shows (potions, scrolls, tokens...), neither
        /// currencies nor bundles, speed-ups, buffs, gifts, equipment, runes or hero cards.
        /// </summary>
        public List<ItemReward> GetSpecialItemList()
        {
            List<ItemReward> list = new List<ItemReward>();
            foreach (ItemInfo info in itemList.Values)
            {
                if (info.count <= 0)
                    continue;
                switch (info.itemRef.ItemType)
                {
                    case EnumItemType.ResBundle:
                    case EnumItemType.SpeedUp:
                    case EnumItemType.BuffEffect:
                    case EnumItemType.GiftBundle:
                    case EnumItemType.Equip:
                    case EnumItemType.EquipChip:
                    case EnumItemType.Artifact:
                    case EnumItemType.ArtifactChip:
                    case EnumItemType.HeroCard:
                    case EnumItemType.HeroCardShard:
                    case EnumItemType.Hero:
                    case EnumItemType.Rune:
                        continue;
                }
                if (Singleton<CurrencyMgr>.instance.IsCurrencyType(info.itemRef.ItemType))
                    continue;
                list.Add(new ItemReward(info));
            }
            return list;
        }

        /// <summary>Held speed-up items that work on the general timer or on the given one.</summary>
        public List<ItemInfo> GetSpeedUpItemList(EnumSpeedUpType _general, EnumSpeedUpType _type)
        {
            List<ItemInfo> list = new List<ItemInfo>();
            foreach (ItemInfo info in itemList.Values)
            {
                if (info.count <= 0 || !SpeedUpTable.ContainsKey(info.itemRef.Id))
                    continue;
                EnumSpeedUpType speedType = SpeedUpTable.SpeedUpsByKey(info.itemRef.Id).SpeedUpType;
                if (speedType == _general || speedType == _type)
                    list.Add(info);
            }
            return list;
        }

        public List<ItemReward> GetHeroCardList()
        {
            return GetBackpackItemList(EnumItemType.HeroCard);
        }

        public List<ItemReward> GetAllHeroChipList()
        {
            return GetBackpackItemList(EnumItemType.HeroCardShard);
        }

        /// <summary>Every hero card of the config, each with the count held.</summary>
        public List<ItemReward> GetAllHeroCardList()
        {
            List<ItemReward> list = new List<ItemReward>();
            for (int i = 0; i < ItemTable.Count; i++)
            {
                Item item = ItemTable.Items(i);
                if (item.ItemType == EnumItemType.HeroCard)
                    list.Add(new ItemReward(item, GetItemCount(item.Id)));
            }
            return list;
        }

        /// <summary>Makes one ItemReward per reward the server sent.</summary>
        public List<ItemReward> GetItemRewardList(List<GC2GS_ItemInfo> _list)
        {
            List<ItemReward> list = new List<ItemReward>();
            if (_list != null)
            {
                for (int i = 0; i < _list.Count; i++)
                    list.Add(new ItemReward(_list[i]));
            }
            return list;
        }

        #endregion

        #region Merging shards

        /// <summary>How many shards of this item make one whole; 0 if it is not a shard.</summary>
        private int _getNeedShard(int _refItemId, EnumItemType _type)
        {
            if (_type == EnumItemType.HeroCardShard && HeroCardShardTable.ContainsKey(_refItemId))
                return HeroCardShardTable.HeroCardShardsByKey(_refItemId).NeedShard;
            if ((_type == EnumItemType.EquipChip || _type == EnumItemType.ArtifactChip) && EquipChipTable.ContainsKey(_refItemId))
                return EquipChipTable.EquipChipsByKey(_refItemId).NeedShard;
            return 0;
        }

        /// <summary>How many wholes the held shards make.</summary>
        public int GetCanMergeNum(ItemReward _item)
        {
            if (_item == null)
                return 0;
            int need = _getNeedShard(_item.refId, _item.itemType);
            return need > 0 ? GetItemCount(_item.refId) / need : 0;
        }

        public bool GetCanMerge(ItemReward _item)
        {
            return GetCanMergeNum(_item) > 0;
        }

        public bool GetCanMerge(ItemInfo _item)
        {
            if (_item == null)
                return false;
            int need = _getNeedShard(_item.itemRef.Id, _item.itemRef.ItemType);
            return need > 0 && _item.count >= need;
        }

        private void _refreshCanMergeHeroList()
        {
            canMergeHeroList.Clear();
            foreach (ItemInfo info in itemList.Values)
            {
                if (info.itemRef.ItemType == EnumItemType.HeroCardShard && GetCanMerge(info))
                    canMergeHeroList.Add(info);
            }
        }

        #endregion

        #region Equipment and artifacts

        private static bool _isArtifact(EquipmentInfo _info)
        {
            return _info.itemRef.ItemType == EnumItemType.Artifact;
        }

        /// <summary>Equipment as backpack entries; with _onlyNoWear only what nobody wears.</summary>
        public List<ItemReward> GetEquipList(bool _onlyNoWear)
        {
            return _getEquipRewardList(EnumItemType.Equip, _onlyNoWear);
        }

        /// <summary>Artifacts as backpack entries; with _onlyNoWear only what nobody wears.</summary>
        public List<ItemReward> GetTreasureList(bool _onlyNoWear)
        {
            return _getEquipRewardList(EnumItemType.Artifact, _onlyNoWear);
        }

        private List<ItemReward> _getEquipRewardList(EnumItemType _type, bool _onlyNoWear)
        {
            List<ItemReward> list = new List<ItemReward>();
            foreach (EquipmentInfo info in equipList.Values)
            {
                if (info.itemRef.ItemType == _type && (!_onlyNoWear || info.ownerCardId <= 0))
                    list.Add(new ItemReward(info));
            }
            return list;
        }

        public List<EquipmentInfo> GetEquipListByRefId(int _refId)
        {
            List<EquipmentInfo> list = new List<EquipmentInfo>();
            foreach (EquipmentInfo info in equipList.Values)
            {
                if (info.refID == _refId)
                    list.Add(info);
            }
            return list;
        }

        /// <summary>Equips of one slot, not artifacts: with _wear all of them, worn ones too; else those worn by nobody.</summary>
        private List<EquipmentInfo> _getSlotList(EnumEquipSlot _slot, bool _wear)
        {
            List<EquipmentInfo> list = new List<EquipmentInfo>();
            foreach (EquipmentInfo info in equipList.Values)
            {
                if (!_isArtifact(info) && info.equipInfoRef.Slot == _slot && (_wear || info.ownerCardId <= 0))
                    list.Add(info);
            }
            return list;
        }

        public List<EquipmentInfo> GetAssignEquipSlotListWithWear(EnumEquipSlot _slot)
        {
            return _getSlotList(_slot, true);
        }

        public List<EquipmentInfo> GetAssignEquipSlotListWithNoWear(EnumEquipSlot _slot)
        {
            return _getSlotList(_slot, false);
        }

        private List<EquipmentInfo> _getArtifactList(bool _wear)
        {
            List<EquipmentInfo> list = new List<EquipmentInfo>();
            foreach (EquipmentInfo info in equipList.Values)
            {
                if (_isArtifact(info) && (_wear || info.ownerCardId <= 0))
                    list.Add(info);
            }
            return list;
        }

        public List<EquipmentInfo> GetAssignArtifactListWithWear()
        {
            return _getArtifactList(true);
        }

        public List<EquipmentInfo> GetAssignArtifactListWithNoWear()
        {
            return _getArtifactList(false);
        }

        public List<EquipmentInfo> GetWearedArtifactList()
        {
            return _getArtifactList(true).FindAll(info => info.ownerCardId > 0);
        }

        /// <summary>The equip a hero wears in a slot; null if the slot is empty.</summary>
        public EquipmentInfo GetHeroEquipSlot(int _cardId, EnumEquipSlot _slot)
        {
            foreach (EquipmentInfo info in equipList.Values)
            {
                if (info.ownerCardId == _cardId && !_isArtifact(info) && info.equipInfoRef.Slot == _slot)
                    return info;
            }
            return null;
        }

        /// <summary>The artifact a hero wears; null if none.</summary>
        public EquipmentInfo GetHeroEquipArtifact(int _cardId)
        {
            foreach (EquipmentInfo info in equipList.Values)
            {
                if (info.ownerCardId == _cardId && _isArtifact(info))
                    return info;
            }
            return null;
        }

        /// <summary>
        /// Orders the list best first: higher quality, then higher level, then higher config id.
        /// _type 0 is the only order the callers use.
        /// </summary>
        public static void SortList(int _type, ref List<EquipmentInfo> _list)
        {
            _list.Sort((a, b) => ComparerEquipInfo(a, b));
        }

        /// <summary>1 if _b is better than _a (the callers' worn piece _a, which a better _b replaces), -1 if worse, 0 if equal;
        /// a missing one is the worse. Sorting by it puts the best first.</summary>
        public static int ComparerEquipInfo(EquipmentInfo _a, EquipmentInfo _b)
        {
            if (_a == null || _b == null)
                return _a == _b ? 0 : (_a == null ? 1 : -1);
            int c = ((int)_a.itemRef.Quality).CompareTo((int)_b.itemRef.Quality);
            if (c == 0)
                c = _a.level.CompareTo(_b.level);
            if (c == 0)
                c = _a.refID.CompareTo(_b.refID);
            return -Math.Sign(c);
        }

        /// <summary>
        /// The strengthening row for this equip's quality at _level. Past the last level
        /// _maxLevel turns true and the last row is given.
        /// </summary>
        public EquipUp GetEquipUpByLevel(EquipmentInfo _info, int _level, ref bool _maxLevel)
        {
            EquipUp last = default(EquipUp);
            int lastLevel = int.MinValue;
            for (int i = 0; i < EquipUpTable.Count; i++)
            {
                EquipUp up = EquipUpTable.EquipUps(i);
                if (up.Quality != _info.itemRef.Quality)
                    continue;
                if (up.Level == _level)
                {
                    _maxLevel = false;
                    return up;
                }
                if (up.Level > lastLevel)
                {
                    lastLevel = up.Level;
                    last = up;
                }
            }
            _maxLevel = true;
            return last;
        }

        /// <summary>For each attribute in either, the after value less the before value.</summary>
        public Dictionary<EnumAttribute, float> GetAttrComparisonDic(Dictionary<EnumAttribute, float> _before, Dictionary<EnumAttribute, float> _after)
        {
            Dictionary<EnumAttribute, float> dic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            foreach (KeyValuePair<EnumAttribute, float> kv in _after)
                dic[kv.Key] = kv.Value;
            foreach (KeyValuePair<EnumAttribute, float> kv in _before)
            {
                float after;
                dic.TryGetValue(kv.Key, out after);
                dic[kv.Key] = after - kv.Value;
            }
            return dic;
        }

        /// <summary>The first star level that has a skill; -1 if the artifact has none.</summary>
        public int GetArtifactSkillLevel(EquipInfo _ref)
        {
            for (int i = 0; i < _ref.SkillIDLength; i++)
            {
                if (_ref.SkillID(i) > 0)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// The skill text of this equip at _level; if that level has no skill, the first level
        /// that has one. Empty if it has none.
        /// </summary>
        public string GetEquipSkillDesc(EquipInfo _ref, int _level)
        {
            int skillId = _level >= 0 && _level < _ref.SkillIDLength ? _ref.SkillID(_level) : 0;
            if (skillId <= 0)
            {
                int first = GetArtifactSkillLevel(_ref);
                skillId = first < 0 ? 0 : _ref.SkillID(first);
            }
            if (skillId <= 0 || !SkillLevelTable.ContainsKey(skillId))
                return string.Empty;
            SkillLevel skill = SkillLevelTable.SkillLevelsByKey(skillId);
            object[] args = new object[skill.DescArgsLength];
            for (int i = 0; i < skill.DescArgsLength; i++)
                args[i] = skill.DescArgs(i).ToString();
            return SLGLanguageSqlite.instance.getLanguage(skill.Desc, args);
        }

        #endregion

        #region Forging and runes

        private bool _isMaterialEnough(Func<int, StructCostMaterialList?> _cost, int _length)
        {
            for (int i = 0; i < _length; i++)
            {
                StructCostMaterialList? m = _cost(i);
                if (m.HasValue && !IsEnough(m.Value.ItemType, m.Value.ItemNum))
                    return false;
            }
            return true;
        }

        /// <summary>Whether the held materials cover the forge of this artifact.</summary>
        public bool IsMaterialCanForge(int _refId)
        {
            if (!ArtifactUpDocTable.ContainsKey(_refId))
                return false;
            ArtifactUpDoc doc = ArtifactUpDocTable.ArtifactUpDocsByKey(_refId);
            return _isMaterialEnough(doc.CostStuff, doc.CostStuffLength);
        }

        /// <summary>Whether the gold held covers the forge of this artifact.</summary>
        public bool IsGoldCanForge(int _refId)
        {
            if (!ArtifactUpDocTable.ContainsKey(_refId))
                return false;
            return Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold) >= ArtifactUpDocTable.ArtifactUpDocsByKey(_refId).CostGold;
        }

        public bool IsCanForge(int _refId)
        {
            return IsMaterialCanForge(_refId) && IsGoldCanForge(_refId);
        }

        /// <summary>Whether the held materials cover this rune.</summary>
        public bool IsEnoughRune(int _runeId)
        {
            if (!HeroRuneTable.ContainsKey(_runeId))
                return false;
            HeroRune rune = HeroRuneTable.HeroRunesByKey(_runeId);
            return _isMaterialEnough(rune.CostMaterialList, rune.CostMaterialListLength);
        }

        /// <summary>Whether the hero stive held covers this rune's cost.</summary>
        public bool IsEnoughRuneGold(int _runeId)
        {
            if (!HeroRuneTable.ContainsKey(_runeId))
                return false;
            return Singleton<CurrencyMgr>.instance.HeroStive >= HeroRuneTable.HeroRunesByKey(_runeId).CostGold;
        }

        /// <summary>
        /// Whether a rune the hero still lacks at its next rune stage needs a material that is short
        /// and can be got somewhere (its item lists a produce path).
        /// </summary>
        public bool HasGetRunePath(int _heroId)
        {
            HeroModule.DataHero hero = HeroModule.BizHero.GetDataHero(_heroId);
            if (null == hero)
                return false;
            int stageId = TransitionUtil.GetHeroRuneStageId(hero.RoleType, hero.RundStage + 1);
            if (!HeroRuneStageTable.ContainsKey(stageId))
                return false;
            HeroRuneStage stage = HeroRuneStageTable.HeroRuneStagesByKey(stageId);
            for (int i = 0; i < stage.RankTalListLength; i++)
            {
                int runeId = stage.RankTalList(i);
                if (!HeroRuneTable.ContainsKey(runeId) || null != hero.RuneInfoList.Find(r => r.getItemId() == runeId))
                    continue;
                HeroRune rune = HeroRuneTable.HeroRunesByKey(runeId);
                for (int j = 0; j < rune.CostMaterialListLength; j++)
                {
                    StructCostMaterialList? m = rune.CostMaterialList(j);
                    if (m.HasValue && !IsEnough(m.Value.ItemType, m.Value.ItemNum) && ItemTable.ContainsKey(m.Value.ItemType)
                        && ItemTable.ItemsByKey(m.Value.ItemType).ProduceIdListLength > 0)
                        return true;
                }
            }
            return false;
        }

        #endregion

        #region Quality textures

        /// <summary>
        /// The one of seven textures (white to gold) that goes with an item quality; None and
        /// unknown qualities get the white one.
        /// </summary>
        private static StructGuildFlag _byQuality(EnumQuality _quality, StructGuildFlag? _white, StructGuildFlag? _green,
            StructGuildFlag? _blue, StructGuildFlag? _purple, StructGuildFlag? _orange, StructGuildFlag? _red, StructGuildFlag? _gold)
        {
            switch (_quality)
            {
                case EnumQuality.green: return _green.Value;
                case EnumQuality.blue: return _blue.Value;
                case EnumQuality.purple: return _purple.Value;
                case EnumQuality.orange: return _orange.Value;
                case EnumQuality.red: return _red.Value;
                case EnumQuality.gold: return _gold.Value;
            }
            return _white.Value;
        }

        /// <summary>The frame around an item icon.</summary>
        public StructGuildFlag GetItemFrameTexture(EnumQuality _quality)
        {
            General g = GeneralTable.Instance;
            return _byQuality(_quality, g.ItemFrameWhite, g.ItemFrameGreen, g.ItemFrameBlue, g.ItemFramePurple, g.ItemFrameOrange, g.ItemFrameRed, g.ItemFrameGold);
        }

        /// <summary>The background under an item icon.</summary>
        public StructGuildFlag GetItemBgTexture(EnumQuality _quality)
        {
            General g = GeneralTable.Instance;
            return _byQuality(_quality, g.ItemBgWhite, g.ItemBgGreen, g.ItemBgBlue, g.ItemBgPurple, g.ItemBgOrange, g.ItemBgRed, g.ItemBgGold);
        }

        /// <summary>The frame marking a shard (fragment) item.</summary>
        public StructGuildFlag GetItemFragmentTexture(EnumQuality _quality)
        {
            General g = GeneralTable.Instance;
            return _byQuality(_quality, g.ItemFragmentWhite, g.ItemFragmentGreen, g.ItemFragmentBlue, g.ItemFragmentPurple, g.ItemFragmentOrange, g.ItemFragmentRed, g.ItemFragmentGold);
        }

        /// <summary>The frame around a hero card shown as an item.</summary>
        public StructGuildFlag GetHeroFrameTexture(EnumQuality _quality)
        {
            General g = GeneralTable.Instance;
            return _byQuality(_quality, g.HeroFrameWhite, g.HeroFrameGreen, g.HeroFrameBlue, g.HeroFramePurple, g.HeroFrameOrange, g.HeroFrameRed, g.HeroFrameGold);
        }

        /// <summary>The background of a hero card shown as an item.</summary>
        public StructGuildFlag GetCardBgTexture(EnumQuality _quality)
        {
            General g = GeneralTable.Instance;
            return _byQuality(_quality, g.HeroBgWhite, g.HeroBgGreen, g.HeroBgBlue, g.HeroBgPurple, g.HeroBgOrange, g.HeroBgRed, g.HeroBgGold);
        }

        #endregion

        #region Requests

        /// <summary>Asks the server to put these equips on a hero.</summary>
        public void Send_GCWriter_014_001_EquipPutOn(int _cardId, List<long> _sids)
        {
            GC2GS_014_001_EquipPutOn mes = new GC2GS_014_001_EquipPutOn();
            mes.setActorId(_cardId);
            mes.getEquipSid().AddRange(_sids);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        /// <summary>Asks the server to take these equips off.</summary>
        public void Send_GCWriter_014_002_EquipTakeOff(List<long> _sids)
        {
            GC2GS_014_002_EquipTakeOff mes = new GC2GS_014_002_EquipTakeOff();
            mes.getEquipSid().AddRange(_sids);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        public void Send_GCWriter_014_003_EquipStrengthen(long _sid)
        {
            GC2GS_014_003_EquipStrengthen mes = new GC2GS_014_003_EquipStrengthen();
            mes.setEquipSid(_sid);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        /// <summary>Asks the server to strengthen every equip of this card at once.</summary>
        public void Send_GCWriter_014_016_EquipOneKeyStrengthen(int _refCardId)
        {
            GC2GS_014_016_EquipOneKeyStrengthen mes = new GC2GS_014_016_EquipOneKeyStrengthen();
            mes.setRefCardId(_refCardId);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        public void Send_GCWriter_014_007_EquipAutoStrengthen(long _sid)
        {
            GC2GS_014_007_EquipAutoStrengthen mes = new GC2GS_014_007_EquipAutoStrengthen();
            mes.setEquipSid(_sid);
            WCGGSClientListener.instance.sendMesByLog(mes);
        }

        #endregion
    }
}
