/*
 * Shows either the player's heroes or, once the manual function is unlocked, the hero card list.
 * Both are filtered by one camp tab (vertical) and by army-kind tabs (horizontal). Every tab
 * click, view switch and show ends in OnSelectTab. That method builds the camp-filtered list into
 * heroList or chipList. SetHeroList or SetHeroManual then narrows it by the marked army tabs,
 * sorts it and hands it to the visible grid. The working lists are fields that are cleared and
 * refilled on each pass. OpenWnd sets initView, so the first show selects the tabs keyed 0 and the
 * hero-list view; later shows keep the earlier selection.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndHeroListNew : SLGBasicUIWnd<GUIWndHeroListNew, GUIMonoHeroListNew>
    {
        /// <summary>
        /// One static bridge per method, each null unless an XLua patch is set. The two
        /// PredicateCardChipList overloads have separate bridges.
        /// </summary>
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        private static XLua.DelegateBridge __Hotfix0__onWndInitDone;
        private static XLua.DelegateBridge __Hotfix0__onShowWnd;
        private static XLua.DelegateBridge __Hotfix0__onHideWnd;
        private static XLua.DelegateBridge __Hotfix0__onReset;
        private static XLua.DelegateBridge __Hotfix0__onDiscard;
        private static XLua.DelegateBridge __Hotfix0_OnClickClose;
        private static XLua.DelegateBridge __Hotfix0_OpenWnd;
        private static XLua.DelegateBridge __Hotfix0_OnClickHeroList;
        private static XLua.DelegateBridge __Hotfix0_OnClickHeroManual;
        private static XLua.DelegateBridge __Hotfix0_SetSelectHorizontalTab;
        private static XLua.DelegateBridge __Hotfix0_SetSelectVerticalTab;
        private static XLua.DelegateBridge __Hotfix0_OnSelectTab;
        private static XLua.DelegateBridge __Hotfix0_PredicateCardChipList;
        private static XLua.DelegateBridge __Hotfix1_PredicateCardChipList;
        private static XLua.DelegateBridge __Hotfix0_SetHeroList;
        private static XLua.DelegateBridge __Hotfix0_SetHeroManual;
        private static XLua.DelegateBridge __Hotfix0_SortHeroListByRank;
        private static XLua.DelegateBridge __Hotfix0_SortHeroManualByQuality;
        /// <summary>
        /// The working lists are allocated once here, before the bridge call. Each filtering pass
        /// clears and refills them instead of allocating.
        /// </summary>
        public GUIWndHeroListNew() : base(EALUIWndLayer.NORMAL)
        {
			this.chipList = new List<ItemReward>();
			this.tempCardList = new List<ItemReward>();
			this.tempHeroList = new List<HeroModule.DataHero>();
			this.tempEnum = new List<EnumArmyKindType>();
			this.tempHeroManual = new List<ItemReward>();
            XLua.DelegateBridge hotfix = _c__Hotfix0_ctor;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
            }
        }

        protected override string _monoAssetPath
        {
            get {
                return GUIMonoHeroListNew.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get {
                return GUIMonoHeroListNew.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Null until view init has run, and stays null if the view has no hero grid.
        /// </summary>
        public GUIWndHeroIconListGrid HeroGrid
        {
            get
            {
                return this.wndHeroGrid;
            }
        }

        protected override void _onWndInitDone()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onWndInitDone;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // The tab dictionaries are keyed by each tab's type cast to int. If two views have the
            // same type, the first one is stored. The later one is still built and given a click
            // delegate, but it is left out of the dictionary, so the filter and reset loops never
            // see it.
            this._m_lTabArmyDic = new Dictionary<int, GUIWndSubHeroArmyTab>();
            if (null != this.wnd.monoTabHorizontalList)
            {
                for (int i = 0; i < this.wnd.monoTabHorizontalList.Count; i++)
                {
                    this.tmpTabWndArmy = new GUIWndSubHeroArmyTab(this.wnd.monoTabHorizontalList[i]);
                    this.tmpTabWndArmy.clickSelectDelegate = this.SetSelectHorizontalTab;
                    if (!this._m_lTabArmyDic.ContainsKey((int) this.tmpTabWndArmy.tabType))
                    {
                        this._m_lTabArmyDic.Add((int) this.tmpTabWndArmy.tabType, this.tmpTabWndArmy);
                    }
                }
            }

            this._m_lTabCampDic = new Dictionary<int, GUIWndSubHeroCampTab>();
            if (null != this.wnd.monoTabVerticalList)
            {
                for (int i2 = 0; i2 < this.wnd.monoTabVerticalList.Count; i2++)
                {
                    this.tmpTabWndCamp = new GUIWndSubHeroCampTab(this.wnd.monoTabVerticalList[i2]);
                    this.tmpTabWndCamp.clickSelectDelegate = this.SetSelectVerticalTab;
                    if (!this._m_lTabCampDic.ContainsKey((int) this.tmpTabWndCamp.tabType))
                    {
                        this._m_lTabCampDic.Add((int) this.tmpTabWndCamp.tabType, this.tmpTabWndCamp);
                    }
                }
            }
            
            // Both grids start hidden; OnSelectTab shows the one that matches showType.
            if (null != this.wnd.monoHeroGrid )
            {
                wndHeroGrid = new GUIWndHeroIconListGrid(wnd.monoHeroGrid);
                wndHeroGrid.hideWnd();
            }
			
			if (null != this.wnd.monoHeroManualGrid )
			{
				wndHeroManualGrid = new GUIWndHeroManualListGrid(wnd.monoHeroManualGrid);
				wndHeroManualGrid.hideWnd();
			}
            
            ALUGUICommon.combineBtnClick(this.wnd.btnClose, this.OnClickClose);
            ALUGUICommon.combineBtnClick(this.wnd.btnHeroList, this.OnClickHeroList);
			ALUGUICommon.combineBtnClick(this.wnd.btnHeroManual, this.OnClickHeroManual);
            // Whichever of the two view buttons is hidden marks the current view. The initial
            // state matches the hero-list view.
            ALUGUICommon.setGameObjDisable(wnd.btnHeroList);
            ALUGUICommon.setGameObjEnable(wnd.btnHeroManual);
        }

        protected override void _onShowWnd()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onShowWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }
            
			// The resource bar opened here is hidden again in _onHideWnd.
			SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.OpenWnd(EnumItemType.Diamond, EnumItemType.Gold);
            Singleton<UnlockFunctionMgr>.instance.ShowUnlock(EnumFunctionType.HeroList, wnd.btnHeroManual);
            // The selections must be set before any refresh, because OnSelectTab reads
            // selectVerticalTab.tabType. That is why the camp tab is set first. Each dictionary
            // needs a key 0, or the indexer throws. Each of these three calls ends in OnSelectTab,
            // so the first show refreshes the list three times.
            if (this.initView)
            {
                this.initView = false;
                this.SetSelectVerticalTab(_m_lTabCampDic[0]);
                this.SetSelectHorizontalTab(_m_lTabArmyDic[0]);
                this.OnClickHeroList(this.wnd.btnHeroList);
            }
            else
            {
                // After a hide that cleared the army selection, only the missing selections are
                // refilled with the key-0 tabs, then the list is refreshed once.
                if (this.selectVerticalTab == null)
                {
                    this.SetSelectVerticalTab(_m_lTabCampDic[0]);
                }
                if (this.selectHorizontalTab == null)
                {
                    this.SetSelectHorizontalTab(_m_lTabArmyDic[0]);
                }
                if ((this.selectVerticalTab != null) && (this.selectHorizontalTab != null))
                {
                    this.OnSelectTab();
                }
            }
        }

        protected override void _onHideWnd()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onHideWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>.instance.hideWnd(null);
            // When the None army tab is the current selection, all army tab marks are cleared on
            // hide and the selection is dropped. The next show then reselects the tab keyed 0.
            if (this.selectHorizontalTab != null && this.selectHorizontalTab.tabType == EnumArmyKindType.None)
            {
                foreach (KeyValuePair<int, GUIWndSubHeroArmyTab> kvp in this._m_lTabArmyDic)
                {
                    kvp.Value.ResetSelect();
                    kvp.Value.SetPassiveSelected(false);
                }
                this.selectHorizontalTab = null; 
            }
        }

        protected override void _onReset()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onReset;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

        }

        protected override void _onDiscard()
        {
            XLua.DelegateBridge hotfix = __Hotfix0__onDiscard;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // Only the army tabs have their marks cleared here; the camp tabs' marks are left as
            // they are.
            this.selectVerticalTab = null;
            this.selectHorizontalTab = null;
            foreach (KeyValuePair<int, GUIWndSubHeroArmyTab> kvp in this._m_lTabArmyDic)
            {
                kvp.Value.ResetSelect();
                kvp.Value.SetPassiveSelected(false);
            }
        }

        #region Private

        private void OnClickClose(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickClose;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            this.hideWnd();
        }

        #endregion
        #region Public
        public void OpenWnd()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OpenWnd;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // initView is set before showWnd, so the show handler takes the first-show path.
            this.initView = true;
            this.showWnd();
        }

        private void OnClickHeroList(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickHeroList;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            // showType decides which grid OnSelectTab shows and fills.
            showType = ShowType.HeroList;
            ALUGUICommon.setGameObjDisable(wnd.btnHeroList);
            ALUGUICommon.setGameObjEnable(wnd.btnHeroManual);
            this.OnSelectTab();
        }
		
        private void OnClickHeroManual(GameObject _go)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnClickHeroManual;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _go);
                return;
            }

            // When IsUnlock returns false, nothing changes and the hero list stays in view.
            if (Singleton<UnlockFunctionMgr>.instance.IsUnlock(EnumFunctionType.Manual, true))
            {
                showType = ShowType.HeroManual;
                ALUGUICommon.setGameObjDisable(wnd.btnHeroManual);
                ALUGUICommon.setGameObjEnable(wnd.btnHeroList);
                this.OnSelectTab();
            }

        }

        /// <summary>
        /// The None army tab works as "all": choosing it marks every other army tab as passively
        /// selected. This method never clears other non-None tabs when one of them is chosen.
        /// SetHeroList and SetHeroManual later read every tab's isSelect to build the filter.
        /// </summary>
        private void SetSelectHorizontalTab(GUIWndSubHeroArmyTab _tab)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SetSelectHorizontalTab;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _tab);
                return;
            }

            if (_tab == null)
            {
                return;
            }

            if (this.selectHorizontalTab != null && this.selectHorizontalTab.tabType == EnumArmyKindType.None)
            {
                // When moving away from None, SetSelected is called on the None tab and every
                // other tab's marks and passive state are cleared.
                this.selectHorizontalTab.SetSelected();
                foreach (KeyValuePair<int, GUIWndSubHeroArmyTab> kvp in this._m_lTabArmyDic)
                {
                    if ((EnumArmyKindType)kvp.Key == EnumArmyKindType.None)
                    {
                        continue;
                    }
                    kvp.Value.ResetSelect();
                    kvp.Value.SetPassiveSelected(false);
                }
                // Choosing None while None is already current refreshes the list, then drops the
                // selection. The next click on None takes the path below again.
                if (_tab.tabType == EnumArmyKindType.None)
                {
                    this.OnSelectTab();
                    this.selectHorizontalTab = null;
                    return;
                }
            }
            this.selectHorizontalTab = _tab;

            if (this.selectHorizontalTab != null)
            {
                if (this.selectHorizontalTab.tabType == EnumArmyKindType.None)
                {
                    // When None is chosen, every other army tab is reset and shown as passively
                    // selected.
                    foreach (KeyValuePair<int, GUIWndSubHeroArmyTab> kvp in this._m_lTabArmyDic)
                    {
                        if ((EnumArmyKindType)kvp.Key == EnumArmyKindType.None)
                        {
                            continue;
                        }
                        kvp.Value.ResetSelect();
                        kvp.Value.SetPassiveSelected(true);
                    }
                }
                this.selectHorizontalTab.SetSelected();
                this.OnSelectTab();
            }
        }

        private void SetSelectVerticalTab(GUIWndSubHeroCampTab _tab)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SetSelectVerticalTab;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp325(this, _tab);
                return;
            }

            if (_tab == null)
            {
                return;
            }

            // Camp tabs are single-select: the previous one is unmarked before the new one is
            // marked.
            if (this.selectVerticalTab != null)
            {
                this.selectVerticalTab.SetSelected(false);
            }
            this.selectVerticalTab = _tab;

            if (this.selectVerticalTab != null)
            {
                this.selectVerticalTab.SetSelected(true);
                this.OnSelectTab();
            }
            
        }

        private void OnSelectTab()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_OnSelectTab;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }

            // This needs selectVerticalTab to be set and both grids to exist. Camp None uses the
            // list exactly as GetDataHeroList returns it. Any camp value not listed in the switch
            // leaves heroList as it was.
            if (this.showType == ShowType.HeroList)
            {
                wndHeroManualGrid.hideWnd();
                wndHeroGrid.showWnd();
                List<HeroModule.DataHero> list = HeroModule.BizHero.GetDataHeroList();
                switch (this.selectVerticalTab.tabType)
                {
                    case EnumActorCampType.None:
                        heroList = list;
                        break;
                    case EnumActorCampType.Myth:
                        this.heroList = list.FindAll(x => { return x.ActorRefdata.ActorCampType == EnumActorCampType.Myth; });
                        break;
                    case EnumActorCampType.Fantasy:
                        this.heroList = list.FindAll(x => { return x.ActorRefdata.ActorCampType == EnumActorCampType.Fantasy; });
                        break;
                    case EnumActorCampType.History:
                        this.heroList = list.FindAll(x => { return x.ActorRefdata.ActorCampType == EnumActorCampType.History; });
                        break;
                }
                SetHeroList();
            }
            else
            {
				wndHeroGrid.hideWnd();
                wndHeroManualGrid.showWnd();
                // Card lists follow the same camp filter; None takes the ItemMgr list as returned.
                List<ItemReward> lists = Singleton<ItemMgr>.instance.GetAllHeroCardList();
                switch (this.selectVerticalTab.tabType)
                {
                    case EnumActorCampType.None:
                        this.chipList = lists;
                        break;
                    case EnumActorCampType.Myth:
                    case EnumActorCampType.Fantasy:
                    case EnumActorCampType.History:
                        // The camp overload clears, refills and returns chipList itself, so this
                        // assignment keeps the same list instance.
                        chipList = this.PredicateCardChipList(lists, this.selectVerticalTab.tabType);
                        break;
                }
				SetHeroManual();
            }
                
        }

        #endregion

        #region Private

        /// <summary>
        /// Fills the shared chipList field and returns it, so its earlier contents are lost.
        /// Example: if it held 4 cards and 2 of the input cards match the camp, it holds exactly
        /// those 2 afterward. The actor table is looked up by each card's refId.
        /// </summary>
        private List<ItemReward> PredicateCardChipList(List<ItemReward> _lists, EnumActorCampType _campType)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_PredicateCardChipList;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp1931(this, _lists, _campType);
            }

            chipList.Clear();
            for (int i = 0; i < _lists.Count; i++)
            {
                var actor = ActorTable.ActorsByKey(_lists[i].refId);
                if (actor.ActorCampType == _campType)
                {
                    chipList.Add(_lists[i]);
                }
            }

            return chipList;
        }

        /// <summary>
        /// Uses the shared tempCardList field, so each call overwrites what the previous call
        /// returned. SetHeroManual copies each result with AddRange before the next call.
        /// </summary>
        private List<ItemReward> PredicateCardChipList(List<ItemReward> _lists, EnumArmyKindType _armyType)
        {
            XLua.DelegateBridge hotfix = __Hotfix1_PredicateCardChipList;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp1932(this, _lists, _armyType);
            }

            tempCardList.Clear();
            for (int i = 0; i < _lists.Count; i++)
            {
                var actor = ActorTable.ActorsByKey(_lists[i].refId);
                if (actor.ArmyKindtype == _armyType)
                {
                    tempCardList.Add(_lists[i]);
                }
            }

            return tempCardList;
        }

        private void SetHeroList()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SetHeroList;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }


            // The two lists are cleared first because they are shared and persist between
            // refreshes. A marked None tab adds the whole camp list and stops the scan. Other
            // marked tabs add their army type to tempEnum.
            tempHeroList.Clear();
            tempEnum.Clear();
            foreach (KeyValuePair<int, GUIWndSubHeroArmyTab> kvp in this._m_lTabArmyDic)
            {
                if (kvp.Value.isSelect)
                {
                    if ((EnumArmyKindType)kvp.Key == EnumArmyKindType.None)
                    {
                        tempHeroList.AddRange(this.heroList);
                        break;
                    }
					tempEnum.Add(kvp.Value.tabType);
                }
            }

            // Heroes are added one army type at a time; the sort below sets the final order.
            for (int i = 0; i < tempEnum.Count; i ++)
            {
                var type = tempEnum[i];
                tempHeroList.AddRange(this.heroList.FindAll( x=> { return x.ArmyType == type;}));
            }

            // The same tempHeroList instance is handed to the grid on every refresh.
            tempHeroList.Sort(SortHeroListByRank);
            wndHeroGrid.setItemsList(tempHeroList);
        }
		
        private void SetHeroManual()
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SetHeroManual;
            if (hotfix != null)
            {
                hotfix.__Gen_Delegate_Imp6(this);
                return;
            }


            // Same selection rule as SetHeroList, applied to the card list.
            tempHeroManual.Clear();
            tempEnum.Clear();
            foreach (KeyValuePair<int, GUIWndSubHeroArmyTab> kvp in this._m_lTabArmyDic)
            {
                if (kvp.Value.isSelect)
                {
                    if ((EnumArmyKindType)kvp.Key == EnumArmyKindType.None)
                    {
                        tempHeroManual.AddRange(this.chipList);
                        break;
                    }
                    tempEnum.Add(kvp.Value.tabType);
                }
            }
            for (int i = 0; i < tempEnum.Count; i++)
            {
                var type = tempEnum[i];
                // AddRange copies each result out of tempCardList before the next call clears it.
                tempHeroManual.AddRange(this.PredicateCardChipList(this.chipList, type ));
            }
            
            tempHeroManual.Sort(SortHeroManualByQuality);
            // Every displayed entry has its item type set to Hero. AddRange copies references, so
            // this changes the same ItemReward objects that chipList holds.
            for (int i = 0; i < tempHeroManual.Count; i++)
            {
                tempHeroManual[i].itemType = EnumItemType.Hero;
            }
            wndHeroManualGrid.setItemsList(tempHeroManual);
        }

        /// <summary>
        /// Orders heroes by battle-team position, lowest first. A hero not in a team (-1) counts as
        /// 9999, which puts it after any team position below that. Ties are broken by higher fight
        /// power, then higher quality, star level and level, then lower hero_id. Example: A is at
        /// position 0 and B is not in a team, so A comes first. If neither is in a team and their
        /// powers are 500 and 300, the 500 hero comes first.
        /// </summary>
        public static int SortHeroListByRank(HeroModule.DataHero _hero1, HeroModule.DataHero _hero2)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SortHeroListByRank;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp438(_hero1, _hero2);
            }

            int resault = 0;

            int _heroPin1 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero1.hero_id) != -1 ? Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero1.hero_id) : 9999;
            int _heroPin2 = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero2.hero_id) != -1 ? Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero2.hero_id) : 9999;
            resault = _heroPin1.CompareTo(_heroPin2);

            if (resault == 0)
            {
                resault = _hero2.FightPower.CompareTo(_hero1.FightPower);
            }
            if (resault == 0)
            {
                resault = _hero2.ActorRefdata.HeroQuality.CompareTo(_hero1.ActorRefdata.HeroQuality);
            }
            if (resault == 0)
            {
                resault = _hero2.StarLevel.CompareTo(_hero1.StarLevel);
            }
            if (resault == 0)
            {
                resault = _hero2.Level.CompareTo(_hero1.Level);
            }
            if (resault == 0)
            {
                resault = _hero1.hero_id.CompareTo(_hero2.hero_id);
            }

            return resault;
        }

        /// <summary>
        /// Orders cards by the actor's quality, highest first. Ties are broken by army kind
        /// ascending, then by actor Id ascending.
        /// </summary>
        private static int SortHeroManualByQuality(ItemReward _item1, ItemReward _item2)
        {
            XLua.DelegateBridge hotfix = __Hotfix0_SortHeroManualByQuality;
            if (hotfix != null)
            {
                return hotfix.__Gen_Delegate_Imp438(_item1, _item2);
            }

            int resault = 0;
            var actor1 = ActorTable.ActorsByKey(_item1.refId);
            var actor2 = ActorTable.ActorsByKey(_item2.refId);
            if (resault == 0)
            {
                resault = actor2.HeroQuality.CompareTo(actor1.HeroQuality);
                if (resault == 0)
                {
                    resault = actor1.ArmyKindtype.CompareTo(actor2.ArmyKindtype);
                    if (resault == 0)
                    {
                        resault = actor1.Id.CompareTo(actor2.Id);
                    }
                }
            }
            
            return resault;
        }

        #endregion

    }
}
