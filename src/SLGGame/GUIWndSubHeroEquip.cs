/*
 * Drives the hero equipment tab: four slot views, a resonance label, an auto-wear button and a
 * one-key strengthen button with its gold cost, all keyed by selectCardId. SetEquipDetail redraws
 * the tab from the hero and item managers. It runs again when the tab is shown and when a
 * hero-change, equipment or gold message arrives; those handlers are registered on show and
 * removed on hide. Right after auto-wear or one-key strengthen sends its request, SetBeforePower
 * records fight power and merged equipment plus artifact attributes. OnUpdateEquipInfo builds the
 * same merge later and opens a comparison of the two.
 */
using System.Collections.Generic;
using GarvaFen;
using PlayerModule;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndSubHeroEquip : _ATALBasicUISubWnd<GUIMonoSubHeroEquip>
    {
        /// <summary>
        /// Both attribute maps are keyed by EnumAttribute through EnumComparerUtil.enumAttribute.
        /// sids is allocated once here and refilled by IsCanAutoWear on each call.
        /// </summary>
        public GUIWndSubHeroEquip(GUIMonoSubHeroEquip _wnd) : base(_wnd)
        {
            beforeDic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            afterDic = new Dictionary<EnumAttribute, float>(EnumComparerUtil.enumAttribute);
            sids = new List<long>();
        }

        #region Refresh

        /// <summary>
        /// Redraws from the stored selectCardId, so message handlers can call it without passing a
        /// hero id.
        /// </summary>
        public void RefreshWnd()
        {
            SetEquipDetail(selectCardId);
        }

        /// <summary>
        /// Stores the id first because every helper called below, including GetResonanceLevel and
        /// the cost checks, reads selectCardId rather than the parameter.
        /// </summary>
        public void SetEquipDetail(int _refCardId)
        {
            selectCardId = _refCardId;

            // A slot view exists only if its mono was present at init, so the null-conditional
            // call skips any that are missing.
            wndHeadSlot?.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(_refCardId, EnumEquipSlot.Head), EnumEquipSlot.Head);
            wndBodySlot?.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(_refCardId, EnumEquipSlot.Body), EnumEquipSlot.Body);
            wndLegSlot?.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(_refCardId, EnumEquipSlot.Leg), EnumEquipSlot.Leg);
            wndWeaponSlot?.SetItem(HeroModule.BizHero.GetHeroEquipmentInfo(_refCardId, EnumEquipSlot.Weapon), EnumEquipSlot.Weapon);
            ALUGUICommon.setLabelTxt(wnd.txtResonance, SLGLanguageSqlite.instance.getLanguage("ResonanceLevel", GetResonanceLevel()));
            // The label shows one of two costs. If no slot has an affordable next level, the loop
            // below looks for a slot whose single next level costs more gold than the player has,
            // and shows that cost.
            bool _b = IsEnoughOneKeyEquipCost();
            int _cost = 0;
            if (!_b)
            {
                // Scans slot values 0 to 2 in enum order. Maxed slots are skipped, and the first
                // unaffordable next-level cost is kept.
                for (int i = 0; i < 3; i++)
                {
                    EquipmentInfo _info = HeroModule.BizHero.GetHeroEquipmentInfo(selectCardId, (EnumEquipSlot)i);
                    if (_info != null)
                    {
                        int _costValue = 0;
                        bool _maxLevel = false;
                        // GetEquipUpByLevel reports through _maxLevel whether the item has no
                        // higher level. A maxed slot is skipped.
                        EquipUp _levelUp = Singleton<ItemMgr>.instance.GetEquipUpByLevel(_info, _info.level + 1, ref _maxLevel);
                        _costValue = _levelUp.CostGold;
                        if (_maxLevel)
                            continue;
                        if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, _costValue))
                        {
                            _cost = _costValue;
                            break;
                        }
                    }
                }
            }
            // Zero here means either something was affordable or no blocking cost was found. In
            // both cases the affordable one-key total from OneKeyEquipCost is shown, and that
            // total can itself be 0.
            if (_cost == 0)
            {
                _cost = OneKeyEquipCost();
            }
            // GetBasicNeedCount formats the cost against the player's total gold. The red dot
            // calls IsCanOneKeyEquip without tips, so a refresh never pops a message.
            ALUGUICommon.setLabelTxt(wnd.txtOneKeyCostGold, Singleton<ItemMgr>.instance.GetBasicNeedCount(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold), _cost, false));
            ALUGUICommon.setGameObjEnable(wnd.goOneKeyEquipRed, IsCanOneKeyEquip());
        }

        #endregion

        /// <summary>
        /// Wraps each present mono in a slot controller and routes all four slot clicks to
        /// OnClickItem, which receives the clicked slot. The detail panel and the three buttons are
        /// wired here once.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoEquipHead)
            {
                wndHeadSlot = new GUIWndSubHeroEquipSlot(wnd.monoEquipHead);
                wndHeadSlot._m_dClickItemDelegate += OnClickItem;
            }

            if (null != wnd.monoEquipBody)
            {
                wndBodySlot = new GUIWndSubHeroEquipSlot(wnd.monoEquipBody);
                wndBodySlot._m_dClickItemDelegate += OnClickItem;
            }

            if (null != wnd.monoEquipLeg)
            {
                wndLegSlot = new GUIWndSubHeroEquipSlot(wnd.monoEquipLeg);
                wndLegSlot._m_dClickItemDelegate += OnClickItem;
            }

            if (null != wnd.monoEquipWeapon)
            {
                wndWeaponSlot = new GUIWndSubHeroEquipSlot(wnd.monoEquipWeapon);
                wndWeaponSlot._m_dClickItemDelegate += OnClickItem;
            }

            if (null != wnd.monoEquipDetail)
            {
                wndEquipDetail = new GUIWndSubHeroEquipDetail(wnd.monoEquipDetail);
            }

            ALUGUICommon.combineBtnClick(wnd.btnShowDetail, OnShowDetail);
            ALUGUICommon.combineBtnClick(wnd.btnAutoWear, OnAutoWear);
            ALUGUICommon.combineBtnClick(wnd.btnOneKeyEquip, OnClickOneKeyEquip);
        }

        /// <summary>
        /// Refreshes before registering, so the tab is current when it opens. The five
        /// registrations pair with the five removals in _onHideWnd; any that are not removed stay
        /// subscribed while the tab is hidden.
        /// </summary>
        protected override void _onShowWnd()
        {
            RefreshWnd();
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, OnRefreshWnd);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, OnRefreshWnd);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_BODY, OnEquipUpEffect);
        }

        /// <summary>
        /// Besides unregistering, this closes the detail panel and turns the hero preview back on,
        /// undoing what OnShowDetail does while the panel is open.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_HERO_CHANGE, OnChangeHero);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateEquipInfo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, OnRefreshWnd);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, OnRefreshWnd);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_BODY, OnEquipUpEffect);
            wndEquipDetail.hideWnd();
            ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndHeroInfoNEW,GUIMonoHeroInfoNEW>.instance.WndHeroPreview.getGameObj(), true);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// Opens a selection window only when the item manager lists at least one candidate for the
        /// clicked slot. Otherwise a tip is shown and nothing opens.
        /// </summary>
        private void OnClickItem(EquipmentInfo _info, EnumEquipSlot _slot)
        {
            bool _bool = false;
            if (_slot == EnumEquipSlot.None)
            {
                //神器穿戴页面
                _bool = Singleton<ItemMgr>.instance.GetAssignArtifactListWithWear().Count > 0;
                if (_bool)
                {
                    SLGBasicUIWnd<GUIWndEquipInfo, GUIMonoEquipInfo>.instance.OpenArtifactWnd();
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipNoArtifact"));
                }
            }
            else
            {
                //装备穿戴页面
                _bool = Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithWear(_slot).Count > 0;
                if (_bool)
                {
                    SLGBasicUIWnd<GUIWndEquipInfo,GUIMonoEquipInfo>.instance.OpenEquipInfoWnd(_slot);
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipNoWearable"));
                }
            }
        }

        /// <summary>
        /// Always redraws, but the attribute comparison opens only while the GUIWndEquipInfo window
        /// is not showing.
        /// </summary>
        private void OnUpdateEquipInfo(object _objs)
        {
            RefreshWnd();
            if (!SLGBasicUIWnd<GUIWndEquipInfo,GUIMonoEquipInfo>.instance.isShow)
            {
                afterDic.Clear();
                // afterDic is built the same way SetBeforePower builds beforeDic: equipment
                // attributes are copied, then artifact attributes are added, with values summed on
                // keys both share.
                foreach (var _equip in HeroModule.BizHero.GetDataHero(selectCardId).EquipListAttrDic)
                {
                    afterDic.Add(_equip.Key,_equip.Value);
                }

                if (HeroModule.BizHero.GetDataHero(selectCardId).EquipArtifact != null)
                {
                    foreach (var _artifact in HeroModule.BizHero.GetDataHero(selectCardId).EquipArtifact.attrDic)
                    {
                        if (afterDic.ContainsKey(_artifact.Key))
                        {
                            afterDic[_artifact.Key] += _artifact.Value;
                        }
                        else
                        {
                            afterDic.Add(_artifact.Key,_artifact.Value);
                        }
                    }
                }

                // When isEquipedReplace is set (IsCanAutoWear saw a comparer result of 1), updates
                // are counted and the comparison opens only on every second one, at counts 2, 4, 6
                // and so on. Otherwise it opens on each update. The power shown is current
                // FightPower minus beforePower.
                if (isEquipedReplace)
                {
                    putOnOrTakeOffCount++;
                    if (putOnOrTakeOffCount % 2 == 0)
                    {
                        SLGBasicUIWnd<GUIWndRuneAttributeView,GUIMonoRuneAttributeView>.instance.OpenWnd(Singleton<ItemMgr>.instance.GetAttrComparisonDic(beforeDic, afterDic),
                            HeroModule.BizHero.GetDataHero(selectCardId).FightPower - beforePower);
                    }
                }
                else
                {
                    SLGBasicUIWnd<GUIWndRuneAttributeView,GUIMonoRuneAttributeView>.instance.OpenWnd(Singleton<ItemMgr>.instance.GetAttrComparisonDic(beforeDic, afterDic),
                        HeroModule.BizHero.GetDataHero(selectCardId).FightPower - beforePower);
                }
            }
        }

        /// <summary>
        /// The payload must be an SlgMsgInt whose value is the new hero id. Any other payload type
        /// throws on the cast.
        /// </summary>
        private void OnChangeHero(object _objs)
        {
            selectCardId = ((SlgMsgInt) _objs).value;
            
            SetEquipDetail(selectCardId);
        }


        /// <summary>
        /// 打开详情
        /// </summary>
        /// <param name="_go"></param>
        private void OnShowDetail(GameObject _go)
        {
            // Toggles the detail panel and keeps the hero preview in the opposite state, hidden
            // while the details are open.
            if (!wndEquipDetail.isShow)
            {
                wndEquipDetail.showWnd();
                ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndHeroInfoNEW,GUIMonoHeroInfoNEW>.instance.WndHeroPreview.getGameObj(),false);
            }
            else
            {
                wndEquipDetail.hideWnd();
                ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndHeroInfoNEW,GUIMonoHeroInfoNEW>.instance.WndHeroPreview.getGameObj(),true);
            }
        }

        /// <summary>
        /// Sends one put-on request for every candidate sid that IsCanAutoWear collected.
        /// SetBeforePower runs after either branch and records the baseline that OnUpdateEquipInfo
        /// later compares against.
        /// </summary>
        private void OnAutoWear(GameObject _go)
        {
            if (IsCanAutoWear(selectCardId))
            {
                Singleton<ItemMgr>.instance.Send_GCWriter_014_001_EquipPutOn(selectCardId,sids);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("EquipNoReplace"));
            }

            SetBeforePower();
        }

        /// <summary>
        /// The checks run in a fixed order and the first failure returns false. Its tip appears
        /// only when _showTips is set. The order is: no equipped piece, every equipped piece at max
        /// level, every equipped piece at the player-level cap, then gold.
        /// </summary>
        private bool IsCanOneKeyEquip(bool _showTips = false)
        {
            var _b = false;
            for (var i = 0; i < 4; i++)
            {
                var _info = HeroModule.BizHero.GetHeroEquipmentInfo(selectCardId, (EnumEquipSlot) i);
                if (_info != null)
                {
                    _b = true;
                    break;
                }
            }
            if (!_b)
            {
                if(_showTips)
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("WearableEquipment"));
                return false;
            }

            // _bool stays true only if every equipped slot reports max level for its next level.
            // The first slot with room ends the loop.
            var _bool = true;
            for (var i = 0; i < 4; i++)
            {
                var _info = HeroModule.BizHero.GetHeroEquipmentInfo(selectCardId, (EnumEquipSlot) i);
                if (_info != null)
                {
                    int _costValue = 0;
                    bool _maxLevel = false;
                    EquipUp _levelUp = Singleton<ItemMgr>.instance.GetEquipUpByLevel(_info, _info.level + 1, ref _maxLevel);
                    _costValue = _levelUp.CostGold;
                    if (!_maxLevel)
                    {
                        _bool = false;
                        break;
                    }
                }
            }

            if (_bool)
            {
                if (_showTips)
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Upperlimit"));
                return false;
            }
            
            var _bool2 = true;
            // _bool2 turns false as soon as one equipped slot can still rise within the cap
            // checked below.
            for (var i = 0; i < 4; i++)
            {
                var _info = HeroModule.BizHero.GetHeroEquipmentInfo(selectCardId, (EnumEquipSlot) i);
                if (_info == null)
                    continue;
                var _playerLvl = Singleton<CharacterMgr>.instance.PlayerLevel;
                // The level cap is twice the player level. At player level 10, a slot at level 19
                // passes this check (20 <= 20), but a slot at level 20 does not.
                if (_info.level + 1 <= _playerLvl * 2)
                {
                    _bool2 = false;
                    break;
                }
            }
            // Every equipped slot is at the player-level cap, so nothing can be
            // strengthened.
            if (_bool2)
            {
                if (_showTips)
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PlayerLevelLimit"));
                return false;
            }
            // When gold falls short and tips are on, an affordable total of 0 shows NoEquipUpTips
            // and a positive total opens the gold bundle window. Without tips, the false in _bool3
            // is returned below.
            var _bool3 = IsEnoughOneKeyEquipCost();
            if (!_bool3)
            {
                if (_showTips)
                {
                    var cost = OneKeyEquipCost();
                    if (cost == 0)
                    {
                        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("NoEquipUpTips"));
                    }
                    else
                    {
                        SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(EnumItemType.Gold);
                    }
                    return false;
                }
                
            }

            return _bool3;
        }
        
        
        /// <summary>
        /// Validates with tips on before sending the server request, then records the power and
        /// attributes that the next equipment update is compared against.
        /// </summary>
        private void OnClickOneKeyEquip(GameObject _go)
        {
            if (!IsCanOneKeyEquip(true)) return;
            Singleton<ItemMgr>.instance.Send_GCWriter_014_016_EquipOneKeyStrengthen(selectCardId);
            SetBeforePower();
        }

        /// <summary>
        /// Fills beforePower and beforeDic for the current hero. For example, equipment Attack 100
        /// plus artifact Attack 20 gives beforeDic[Attack] = 120. Artifact attributes are merged
        /// only when an artifact is equipped.
        /// </summary>
        private void SetBeforePower()
        {
            beforePower = HeroModule.BizHero.GetDataHero(selectCardId).FightPower;
            beforeDic.Clear();
            foreach (var _equip in HeroModule.BizHero.GetDataHero(selectCardId).EquipListAttrDic)
            {
                beforeDic.Add(_equip.Key,_equip.Value);
            }

            if (HeroModule.BizHero.GetDataHero(selectCardId).EquipArtifact!=null)
            {
                foreach (var _artifact in HeroModule.BizHero.GetDataHero(selectCardId).EquipArtifact.attrDic)
                {
                    if (beforeDic.ContainsKey(_artifact.Key))
                    {
                        beforeDic[_artifact.Key] += _artifact.Value;
                    }
                    else
                    {
                        beforeDic.Add(_artifact.Key,_artifact.Value);
                    }
                }
            }
        }
        
        /// <summary>
        /// selectCardId is overwritten with the hero info window's current hero_id, while the slot
        /// lookups below use _refCardId.
        /// </summary>
        public bool IsCanAutoWear(int _refCardId)
        {
            sids.Clear();
            selectCardId = SLGBasicUIWnd<GUIWndHeroInfoNEW,GUIMonoHeroInfoNEW>.instance.CurHeroData.hero_id;
            for (var i = 0; i < 4; i++)
            {
                // For each of the four slot values, the unworn candidates are sorted with mode 0
                // and the first one is compared against the worn piece. An empty slot counts as 2,
                // so its candidate is always taken.
                var _list =  Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithNoWear((EnumEquipSlot)i);
                if (_list.Count > 0)
                {
                    ItemMgr.SortList(0, ref _list);
                    int _b = 0;
                    var _finfo = HeroModule.BizHero.GetHeroEquipmentInfo(_refCardId, (EnumEquipSlot) i);
                    if (_finfo == null)
                    {
                        _b = 2;
                    }
                    else
                    {
                        _b = ItemMgr.ComparerEquipInfo(_finfo, _list[0]);
                    }

                    // The flag is combined with OR, so once a result of 1 sets it, later passes
                    // through this method do not clear it.
                    isEquipedReplace |= _b == 1;
                    if (_b > 0)
                    {
                        sids.Add(_list[0].sid);
                    }
                }
            }

            // True when at least one slot gave a candidate sid for the put-on request.
            if (sids.Count == 0)
            {
                return false;
            } 
            return true;
        }
  

        #region 打开Wnd
        /// <summary>
        /// Only stores the hero and shows the tab. The id is drawn by RefreshWnd, which _onShowWnd
        /// calls.
        /// </summary>
        public void OpenSubWnd(HeroModule.DataHero _hero)
        {
            selectCardId = _hero.hero_id;
            showWnd();
        }

        #endregion

        /// <summary>
        /// 获取共鸣等级
        /// </summary>
        /// <returns></returns>
        private int GetResonanceLevel()
        {
            // Walks table keys 1 to Count and keeps the Id of the last entry whose MinLv the
            // hero's lowest equipment level meets. For example, MinLv 10, 20, 30 with a lowest
            // level of 25 gives the second entry's Id. If no entry matches, the result is 0.
            var _level = 0;
            int _maxLevel = EquipResTable.Count;
            var _heroData = HeroModule.BizHero.GetDataHero(selectCardId);
            for (int i = 0; i < _maxLevel; i++)
            {
                var _info = EquipResTable.EquipRessByKey( i + 1);
                if (_info.MinLv <= GetSatisfyConditionsLevel(_heroData.EquipInfosDic))
                {
                    EquipRes _equipRes = EquipResTable.EquipRessByKey(i + 1);
                    _level = _equipRes.Id;
                }
            }
            return _level;
        }

        /// <summary>
        /// Returns 0 unless the dictionary holds exactly four pieces. Otherwise it returns the
        /// lowest level; for example, levels 12, 8, 15 and 9 give 8.
        /// </summary>
        private int GetSatisfyConditionsLevel(Dictionary<long, EquipmentInfo> _infoDic)
        {
            if (_infoDic.Count != 4)
                return 0;
            int _level = int.MaxValue;
            foreach (var _info in _infoDic)
            {
                if (_info.Value.level < _level)
                    _level = _info.Value.level;
            }
            return _level;
        }
        
        /// <summary>
        /// Sums the gold to strengthen each equipped slot from its next level up to twice the
        /// player level, stopping a slot at max level. One running total covers all slots. A slot
        /// stops at the first level that would take the total past the player's gold, and later
        /// slots still try. Example with 500 gold: a slot with steps 100, 200, 300 stops at 300,
        /// and a next slot's 150 step raises the total to 450.
        /// </summary>
        private int OneKeyEquipCost()
        {
            int _cost = 0;
            for (int i = 0; i < 4; i++)
            {
                EquipmentInfo _info = HeroModule.BizHero.GetHeroEquipmentInfo(selectCardId, (EnumEquipSlot) i);
                if (_info != null)
                {
                    var _start = _info.level+1;
                    var _playLevel = Singleton<CharacterMgr>.instance.PlayerLevel;
                    for (int j = _start; j <= _playLevel * 2; j++)
                    {
                        bool _maxLevel = false;
                        EquipUp _levelUp = Singleton<ItemMgr>.instance.GetEquipUpByLevel(_info, j, ref _maxLevel);
                        if (_maxLevel) break;
                        _cost += _levelUp.CostGold;
                        if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, _cost))
                        {
                            _cost -= _levelUp.CostGold;
                            break;
                        }
                    }
                }
            }

            return _cost;
        }
        
        /// <summary>
        /// Same sum as OneKeyEquipCost, but for a single item, returning at once on max level. The
        /// total never includes a level that the player's gold cannot cover.
        /// </summary>
        private int GetAutoStrengthenCost(EquipmentInfo _item)
        {
            int _cost = 0;
            var _start = _item.level+1;
            var _playLevel = Singleton<CharacterMgr>.instance.PlayerLevel;
            for (int j = _start; j <= _playLevel*2; j++)
            {
                bool _maxLevel = false;
                EquipUp _levelUp = Singleton<ItemMgr>.instance.GetEquipUpByLevel(_item, j, ref _maxLevel);
                if (_maxLevel) return _cost;
                _cost += _levelUp.CostGold;
                if (!Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, _cost))
                {
                    _cost -= _levelUp.CostGold;
                    break;
                }
            }

            return _cost;
        }

        /// <summary>
        /// True when some equipped slot is not maxed, can afford its next level, and is not exactly
        /// at twice the player level. Only one level's cost is checked, not the full one-key total.
        /// </summary>
        private bool IsEnoughOneKeyEquipCost()
        {
            var _bool = false;
            for (int i = 0; i < 4; i++)
            {
                EquipmentInfo _info = HeroModule.BizHero.GetHeroEquipmentInfo(selectCardId, (EnumEquipSlot) i);
                if (_info != null)
                {
                    int _costValue = 0;
                    bool _maxLevel = false;
                    EquipUp _levelUp = Singleton<ItemMgr>.instance.GetEquipUpByLevel(_info, _info.level + 1, ref _maxLevel);
                    _costValue = _levelUp.CostGold;
                    if (_maxLevel)
                        continue;
                    if (Singleton<CurrencyMgr>.instance.IsEnoughCurrencyValue(EnumItemType.Gold, _costValue))
                    {
                        if (_info.level == Singleton<CharacterMgr>.instance.PlayerLevel * 2)
                            continue;
                        _bool = true;
                        break;
                    }
                }
            }

            return _bool;
        }

        #region Ui
        /// <summary>
        /// Bound to both gold update messages, so the cost label and red dot follow changes in
        /// gold.
        /// </summary>
        private void OnRefreshWnd(object _obj)
        {
            RefreshWnd();
        }

        /// <summary>
        /// Plays the strengthen effect on the slot view that matches the piece's slot, only for
        /// pieces owned by the displayed hero. A null payload or ownerCardId 0 is ignored.
        /// </summary>
        private void OnEquipUpEffect(object _obj)
        {
            EquipmentInfo _info = (EquipmentInfo) _obj;
            if(_info == null || _info.ownerCardId == 0)
                return;
            
            if (_info.ownerCardId == selectCardId)
            {
                // A slot value outside these four cases, such as None, plays nothing.
                switch (_info.equipInfoRef.Slot)
                {
                    case EnumEquipSlot.Head:
                        wndHeadSlot.wnd.monoSfx.Play();
                        break;
                    case EnumEquipSlot.Body:
                        wndBodySlot.wnd.monoSfx.Play();
                        break;
                    case EnumEquipSlot.Leg:
                        wndLegSlot.wnd.monoSfx.Play();
                        break;
                    case EnumEquipSlot.Weapon:
                        wndWeaponSlot.wnd.monoSfx.Play();
                        break;
                }
            }
        }
        #endregion
    }
}
