/*
 * Fills a scrolling grid of hero choices for one team slot. RefreshList and RefreshListForVisit
 * both take the player's heroes and drop any whose attack type does not match the slot or whose
 * camp does not match the requested camp. They then sort the rest and copy them into sortHeroList,
 * which _refreshItemwnd reads by item index. The normal path splits heroes into a priority group
 * and a level-one, unassigned group and shows the priority group first. The visit path ranks by a
 * city-specific score instead and marks one recommended hero. ShowWin must set the previously
 * chosen hero before a refresh, because every sort puts that hero first.
 */
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using RefData;
    using System;
    using System.Collections.Generic;

    public partial class GUIWndHeroSelectGrid : _AALUGUIBasicGridSubWnd<GUIMonoHeroSelectItem, GUIMonoHeroSelectGrid, GUIWndHeroSelectItem> {
        /// <summary>
        /// Optional XLua hotfix hooks. When a hook is set, the matching method forwards to it and
        /// returns.
        /// </summary>
        private XLua.DelegateBridge _c__Hotfix0_ctor;
        private XLua.DelegateBridge __Hotfix0__createItemWnd;
        private XLua.DelegateBridge __Hotfix0__onDiscard;
        private XLua.DelegateBridge __Hotfix0__onHideWnd;
        private XLua.DelegateBridge __Hotfix0__onReset;
        private XLua.DelegateBridge __Hotfix0__onShowWnd;
        private XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private XLua.DelegateBridge __Hotfix0__refreshItemwnd;
        private XLua.DelegateBridge __Hotfix0_ShowWin;
        private XLua.DelegateBridge __Hotfix0_FilterAttackTypes;
        private XLua.DelegateBridge __Hotfix0_GetHeroVisitRecommendVale;
        private XLua.DelegateBridge __Hotfix0_RefreshList;
        private XLua.DelegateBridge __Hotfix0_RefreshListForVisit;
        private XLua.DelegateBridge __Hotfix0_SortHeroList;
        private XLua.DelegateBridge __Hotfix0_SortHeroListAsync;
        private XLua.DelegateBridge __Hotfix0_SortHeroVisitList;
        /// <summary>
        /// All three lists are created here and then cleared and refilled on each refresh, so the
        /// grid never holds a null list.
        /// </summary>
        public GUIWndHeroSelectGrid(GUIMonoHeroSelectGrid _containerMono) : base(_containerMono) {
            this.sortHeroList = new List<DataHero>();
            this._m_LevelOneHeroList = new List<DataHero>();
            this._m_BattleHeroList = new List<DataHero>();
            if (this._c__Hotfix0_ctor != null) {
                this._c__Hotfix0_ctor.__Gen_Delegate_Imp325(this, _containerMono);
            }
        }

        /// <summary>
        /// Wraps each pooled item mono in its own GUIWndHeroSelectItem.
        /// </summary>
        protected override GUIWndHeroSelectItem _createItemWnd(GUIMonoHeroSelectItem _itemMono) {
            if (this.__Hotfix0__createItemWnd != null) {
                return this.__Hotfix0__createItemWnd.__Gen_Delegate_Imp1907(this, _itemMono);
            }
            return new GUIWndHeroSelectItem(_itemMono);
        }

        protected override void _onDiscard() {
            if (this.__Hotfix0__onDiscard != null) {
                this.__Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onHideWnd() {
            if (this.__Hotfix0__onHideWnd != null) {
                this.__Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onReset() {
            if (this.__Hotfix0__onReset != null) {
                this.__Hotfix0__onReset.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onShowWnd() {
            if (this.__Hotfix0__onShowWnd != null) {
                this.__Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onWndInitDone() {
            if (this.__Hotfix0__onWndInitDone != null) {
                this.__Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// Binds the grid cell at _itemIdx to that hero, along with the stored old hero, team, slot
        /// and recommended hero. An index past the end of sortHeroList leaves the cell untouched.
        /// </summary>
        protected override void _refreshItemwnd(GUIWndHeroSelectItem _itemWnd, int _itemIdx) {
            if (this.__Hotfix0__refreshItemwnd != null) {
                this.__Hotfix0__refreshItemwnd.__Gen_Delegate_Imp518(this, _itemWnd, _itemIdx);
            }
            else if (_itemIdx < this.sortHeroList.Count) {
                _itemWnd.InitInfo(this._m_OldHeroID, this._m_TeamID, this._m_Slot, this.sortHeroList[_itemIdx], this._m_RecHeroID);
            }
        }

        /// <summary>
        /// Records the hero currently in the slot. The next RefreshList or RefreshListForVisit pins
        /// this hero to the front.
        /// </summary>
        public void ShowWin(int _oldHeroID) {
            if (this.__Hotfix0_ShowWin != null) {
                this.__Hotfix0_ShowWin.__Gen_Delegate_Imp333(this, _oldHeroID);
                return;
            }
            this._m_OldHeroID = _oldHeroID;
            base.showWnd();
        }

        /// <summary>
        /// Removes heroes in place, so the caller's list is changed. An attack type mismatch always
        /// removes a hero. A camp of None skips the camp test, so any camp passes. For example,
        /// with camp None only the attack type counts, and with a given camp both must match.
        /// </summary>
        private void FilterAttackTypes(List<DataHero> _boHeroList, EnumHeroAttackType _attackType, EnumActorCampType _campType) {
            if (this.__Hotfix0_FilterAttackTypes != null) {
                this.__Hotfix0_FilterAttackTypes.__Gen_Delegate_Imp1910(this, _boHeroList, _attackType, _campType);
                return;
            }
            // The loop runs backwards so each removal shifts only entries that have already been
            // checked.
            for (int i = _boHeroList.Count - 1; i >= 0; i--) {
                Actor actor = ActorTable.ActorsByKey(_boHeroList[i].hero_id);
                if ((actor.HeroAttackType != _attackType) || ((_campType != EnumActorCampType.None) && (actor.ActorCampType != _campType))) {
                    _boHeroList.Remove(_boHeroList[i]);
                }
            }
        }

        /// <summary>
        /// Adds up the hero's attributes that appear in the city's visit-ability list. If the city
        /// lists strength and charm and the hero has 80 strength and 50 charm, the result is 130. A
        /// listed attribute with no matching case adds nothing, and a repeated entry counts twice.
        /// </summary>
        private float GetHeroVisitRecommendVale(WorldCityInfo _cityInfo, int _heroID) {
            if (this.__Hotfix0_GetHeroVisitRecommendVale != null) {
                return this.__Hotfix0_GetHeroVisitRecommendVale.__Gen_Delegate_Imp1911(this, _cityInfo, _heroID);
            }
            float recommendValue = 0f;
            BoHeroAttribute boHeroAttribute = BizHero.GetBoHeroAttribute(_heroID);
            for (int i = 0; i < _cityInfo.refData.VisitAbilityLength; i++) {
                switch (_cityInfo.refData.VisitAbility(i)) {
                    case EnumAttribute.physique:
                        recommendValue += boHeroAttribute.Physique;
                        break;

                    case EnumAttribute.strength:
                        recommendValue += boHeroAttribute.Strength;
                        break;

                    case EnumAttribute.intellect:
                        recommendValue += boHeroAttribute.Intellect;
                        break;

                    case EnumAttribute.charm:
                        recommendValue += boHeroAttribute.Charm;
                        break;
                }
            }
            return recommendValue;
        }

        /// <summary>
        /// The slot picks the attack type through GeneralTable. Team 4 uses arena membership to
        /// group heroes, and every other team uses battle-team membership.
        /// </summary>
        public void RefreshList(int _solt, int _teamID, EnumActorCampType _type) {
            if (this.__Hotfix0_RefreshList != null) {
                this.__Hotfix0_RefreshList.__Gen_Delegate_Imp1909(this, _solt, _teamID, _type);
                return;
            }
            this._m_TeamID = _teamID;
            this._m_Slot = _solt;
            this.boHeroList = BizHero.GetDataHeroList();
            this.FilterAttackTypes(this.boHeroList, (EnumHeroAttackType) GeneralTable.Instance.HeroAttackType(_solt), _type);
            if (_teamID == 4) {
                this.SortHeroListAsync(this.boHeroList, this._m_OldHeroID, _solt, _teamID);
            }
            else {
                this.SortHeroList(this.boHeroList, this._m_OldHeroID, _solt, _teamID);
            }
            // The priority group goes first, then the level-one unassigned heroes. The count is
            // then set and the view scrolls back to the start.
            this.sortHeroList.Clear();
            this.sortHeroList.AddRange(this._m_BattleHeroList);
            this.sortHeroList.AddRange(this._m_LevelOneHeroList);
            base.setItemCount(this.sortHeroList.Count);
            base.moveToLeft();
        }

        /// <summary>
        /// Unlike RefreshList, the result is the whole filtered list in visit-score order, with no
        /// level-one split.
        /// </summary>
        public void RefreshListForVisit(int _solt, int _teamID, WorldCityInfo _cityInfo, EnumActorCampType _type) {
            if (this.__Hotfix0_RefreshListForVisit != null) {
                this.__Hotfix0_RefreshListForVisit.__Gen_Delegate_Imp1908(this, _solt, _teamID, _cityInfo, _type);
                return;
            }
            this._m_TeamID = _teamID;
            this._m_Slot = _solt;
            this.boHeroList = BizHero.GetDataHeroList();
            this.FilterAttackTypes(this.boHeroList, (EnumHeroAttackType) GeneralTable.Instance.HeroAttackType(_solt), _type);
            this.SortHeroVisitList(_cityInfo, this.boHeroList, this._m_OldHeroID, _solt, _teamID);
            this.sortHeroList.Clear();
            this.sortHeroList.AddRange(this.boHeroList);
            base.setItemCount(this.sortHeroList.Count);
            base.moveToLeft();
        }

        /// <summary>
        /// Heroes at level 1 that are in no battle team go to the level-one list, and every other
        /// hero goes to the battle list. A negative team index means the hero is not in a team.
        /// </summary>
        private void SortHeroList(List<DataHero> _boHeroList, int _oldHeroID, int _solt, int _teamID) {
            if (this.__Hotfix0_SortHeroList != null) {
                this.__Hotfix0_SortHeroList.__Gen_Delegate_Imp1135(this, _boHeroList, _oldHeroID, _solt, _teamID);
                return;
            }
            this._m_LevelOneHeroList.Clear();
            this._m_BattleHeroList.Clear();
            for (int i = 0; i < _boHeroList.Count; i++) {
                int teamIndex = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_boHeroList[i].hero_id);
                if ((_boHeroList[i].Level == 1) && (teamIndex < 0)) {
                    this._m_LevelOneHeroList.Add(_boHeroList[i]);
                }
                else {
                    this._m_BattleHeroList.Add(_boHeroList[i]);
                }
            }
            // The battle list order is: the old hero first, then heroes in no team by fight power
            // from high to low, then team members by team index from low to high. For example,
            // with old hero 7, A in team 0, B in team 2, C free with 500 power and D free with 300
            // power, the order is 7, C, D, A, B.
            this._m_BattleHeroList.Sort(delegate (DataHero _bo1, DataHero _bo2) {
                if ((_bo1.hero_id == _oldHeroID) && (_bo2.hero_id != _oldHeroID)) {
                    return -1;
                }
                if ((_bo2.hero_id == _oldHeroID) && (_bo1.hero_id != _oldHeroID)) {
                    return 1;
                }
                int team1 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_bo1.hero_id);
                int team2 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_bo2.hero_id);
                if ((team1 < 0) && (team2 >= 0)) {
                    return -1;
                }
                if ((team1 >= 0) && (team2 < 0)) {
                    return 1;
                }
                if ((team1 >= 0) && (team2 >= 0)) {
                    if (team1 < team2) {
                        return -1;
                    }
                    if (team1 > team2) {
                        return 1;
                    }
                    return 0;
                }
                if ((team1 < 0) && (team2 < 0)) {
                    if (_bo1.FightPower > _bo2.FightPower) {
                        return -1;
                    }
                    if (_bo1.FightPower < _bo2.FightPower) {
                        return 1;
                    }
                    return 0;
                }
                return 0;
            });
            // Level-one heroes are ordered by fight power from high to low, and then by hero id
            // from high to low when power is tied.
            this._m_LevelOneHeroList.Sort(delegate (DataHero _bo1, DataHero _bo2) {
                if (_bo1.FightPower > _bo2.FightPower) {
                    return -1;
                }
                if (_bo1.FightPower < _bo2.FightPower) {
                    return 1;
                }
                if (_bo1.hero_id > _bo2.hero_id) {
                    return -1;
                }
                if (_bo1.hero_id < _bo2.hero_id) {
                    return 1;
                }
                return 0;
            });
        }

        /// <summary>
        /// Works like SortHeroList but uses arena-team membership. Heroes in an arena team are
        /// never placed in the level-one list.
        /// </summary>
        private void SortHeroListAsync(List<DataHero> _boHeroList, int _oldHeroID, int _solt, int _teamID) {
            if (this.__Hotfix0_SortHeroListAsync != null) {
                this.__Hotfix0_SortHeroListAsync.__Gen_Delegate_Imp1135(this, _boHeroList, _oldHeroID, _solt, _teamID);
                return;
            }
            this._m_LevelOneHeroList.Clear();
            this._m_BattleHeroList.Clear();
            for (int i = 0; i < _boHeroList.Count; i++) {
                bool isInArenaTeam = Singleton<BattleTeamMgr>.instance.IsHeroInArenaTeam(_boHeroList[i].hero_id);
                if ((_boHeroList[i].Level == 1) && !isInArenaTeam) {
                    this._m_LevelOneHeroList.Add(_boHeroList[i]);
                }
                else {
                    this._m_BattleHeroList.Add(_boHeroList[i]);
                }
            }
            this._m_BattleHeroList.Sort(delegate (DataHero _bo1, DataHero _bo2) {
                if ((_bo1.hero_id == _oldHeroID) && (_bo2.hero_id != _oldHeroID)) {
                    return -1;
                }
                if ((_bo2.hero_id == _oldHeroID) && (_bo1.hero_id != _oldHeroID)) {
                    return 1;
                }
                // After the old hero, heroes outside the arena team come before arena members.
                // Within each of those groups, fight power decides the order, from high to low.
                bool inArena1 = Singleton<BattleTeamMgr>.instance.IsHeroInArenaTeam(_bo1.hero_id);
                bool inArena2 = Singleton<BattleTeamMgr>.instance.IsHeroInArenaTeam(_bo2.hero_id);
                if (!inArena1 && inArena2) {
                    return -1;
                }
                if (inArena1 && !inArena2) {
                    return 1;
                }
                if (_bo1.FightPower > _bo2.FightPower) {
                    return -1;
                }
                if (_bo1.FightPower < _bo2.FightPower) {
                    return 1;
                }
                return 0;
            });
            this._m_LevelOneHeroList.Sort(delegate (DataHero _bo1, DataHero _bo2) {
                if (_bo1.FightPower > _bo2.FightPower) {
                    return -1;
                }
                if (_bo1.FightPower < _bo2.FightPower) {
                    return 1;
                }
                if (_bo1.hero_id > _bo2.hero_id) {
                    return -1;
                }
                if (_bo1.hero_id < _bo2.hero_id) {
                    return 1;
                }
                return 0;
            });
        }

        /// <summary>
        /// Sets the recommended hero and then sorts the caller's list in place.
        /// </summary>
        private void SortHeroVisitList(WorldCityInfo _cityInfo, List<DataHero> _boHeroList, int _oldHeroID, int _solt, int _teamID) {
            if (this.__Hotfix0_SortHeroVisitList != null) {
                this.__Hotfix0_SortHeroVisitList.__Gen_Delegate_Imp1912(this, _cityInfo, _boHeroList, _oldHeroID, _solt, _teamID);
                return;
            }
            // Only heroes in no battle team can be recommended, and only with a score strictly
            // above the running maximum, which starts at 0. A tie keeps the earlier hero in the
            // list. If no free hero scores above 0, _m_RecHeroID keeps its earlier value, because
            // it is assigned only here.
            float maxValue = 0f;
            for (int i = 0; i < _boHeroList.Count; i++) {
                int teamIndex = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_boHeroList[i].hero_id);
                if (teamIndex < 0) {
                    float heroVisitRecommendVale = this.GetHeroVisitRecommendVale(_cityInfo, _boHeroList[i].hero_id);
                    if (heroVisitRecommendVale > maxValue) {
                        this._m_RecHeroID = _boHeroList[i].hero_id;
                        maxValue = heroVisitRecommendVale;
                    }
                }
            }
            // The order is: the old hero first, then the recommended hero, then the rest by visit
            // score from high to low.
            _boHeroList.Sort(delegate (DataHero _bo1, DataHero _bo2) {
                if ((_bo1.hero_id == _oldHeroID) && (_bo2.hero_id != _oldHeroID)) {
                    return -1;
                }
                if ((_bo2.hero_id == _oldHeroID) && (_bo1.hero_id != _oldHeroID)) {
                    return 1;
                }
                if ((_bo1.hero_id == this._m_RecHeroID) && (_bo2.hero_id != this._m_RecHeroID)) {
                    return -1;
                }
                if ((_bo2.hero_id == this._m_RecHeroID) && (_bo1.hero_id != this._m_RecHeroID)) {
                    return 1;
                }
                // The score is recomputed for both heroes on every comparison rather than cached.
                float value1 = this.GetHeroVisitRecommendVale(_cityInfo, _bo1.hero_id);
                float value2 = this.GetHeroVisitRecommendVale(_cityInfo, _bo2.hero_id);
                if (value1 > value2) {
                    return -1;
                }
                if (value1 < value2) {
                    return 1;
                }
                return 0;
            });
        }
    }
}
