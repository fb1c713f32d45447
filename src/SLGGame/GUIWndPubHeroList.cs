/*
 * Runs a hero-picking window on the addition layer. On init it wraps each horizontal tab and the
 * hero grid view, and wires the close button, the confirm button and the sort dropdown. Showing
 * the window selects the All tab. Selecting a tab filters the heroes from BizHero by camp type,
 * re-sorts them with the last chosen sort index and hands the result to the grid. Both buttons
 * report the selection to GUIWndPubTaskConditions and hide the window. Init must run before show,
 * because show searches the tab list that init builds.
 */
namespace SLGGame
{
    using GarvaFen;
    using static SLGGame.HeroModule;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.Events;

    public partial class GUIWndPubHeroList : SLGBasicUIWnd<GUIWndPubHeroList, GUIMonoPubHeroList>
    {
        public GUIWndPubHeroList() : base(EALUIWndLayer.ADDITION)
        {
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
            if (this.wndHeroGrid != null)
            {
                this.wndHeroGrid.showWnd();
            }
            // Find returns null when no tab has type All, and SetSelectHorizontalTab ignores null.
            // In that case the previous tab stays selected and the list is not refreshed.
            this.SetSelectHorizontalTab(this._m_lTabList.Find(delegate (GUIWndSubHeroListTab tabWnd) {
                return (((tabWnd != null) && (tabWnd.tabType == HeroListTabType.All)));
            }));
        }

        protected override void _onWndInitDone()
        {
            this._m_lTabList = new List<GUIWndSubHeroListTab>();
            if (base.wnd.monoTabHorizontalList != null)
            {
                for (int i = 0; i < base.wnd.monoTabHorizontalList.Count; i++)
                {
                    this.tmpTabWnd = new GUIWndSubHeroListTab(base.wnd.monoTabHorizontalList[i]);
                    // Each tab's click calls back into SetSelectHorizontalTab, so a user click and
                    // the initial selection on show take the same deselect, select and filter
                    // path.
                    this.tmpTabWnd.clickSelectDelegate += new Action<GUIWndSubHeroListTab>(this.SetSelectHorizontalTab);
                    this._m_lTabList.Add(this.tmpTabWnd);
                }
            }
            if (null != base.wnd.monoHeroListGrid)
            {
                this.wndHeroGrid = new GUIWndHeroListGrid(base.wnd.monoHeroListGrid);
            }
            ALUGUICommon.combineBtnClick(base.wnd.btnClose, new Action<GameObject>(this.OnClickClose));
            ALUGUICommon.combineBtnClick(base.wnd.btnSure, new Action<GameObject>(this.OnClickSure));
            // The dropdown index picks the sort: 0 is by army kind, 1 is by star level and 2 is by
            // fight power.
            base.wnd.dropDownItem.onValueChanged.AddListener(new UnityAction<int>(this.SortValueChanged));
        }

        private void OnClickClose(GameObject _go)
        {
            // Close does exactly what confirm does, so the selection is reported back even when
            // the window is only closed.
            GUIWndPubTaskConditions.instance.SetSelectedHeroInfo();
            base.hideWnd();
        }

        private void OnClickSure(GameObject _go)
        {
            GUIWndPubTaskConditions.instance.SetSelectedHeroInfo();
            base.hideWnd();
        }

        private void OnSelectTab()
        {
            List<DataHero> dataHeroList = BizHero.GetDataHeroList();
            // A tab type outside these four cases leaves heroList as it was and does not re-sort
            // the grid.
            switch (this.selectHorizontalTab.tabType)
            {
                case HeroListTabType.All:
                    // The other cases build a new list with FindAll, but All assigns the returned
                    // list itself, so the sort that follows reorders that list object.
                    this.heroList = dataHeroList;
                    this.SortValueChanged(this.sortItemIndex);
                    break;

                case HeroListTabType.History:
                    this.heroList = dataHeroList.FindAll(delegate (DataHero x) {
                        return (x.ActorRefdata.ActorCampType == SLGGame.RefData.EnumActorCampType.History);
                    });
                    this.SortValueChanged(this.sortItemIndex);
                    break;

                case HeroListTabType.Myth:
                    this.heroList = dataHeroList.FindAll(delegate (DataHero x) {
                        return (x.ActorRefdata.ActorCampType == SLGGame.RefData.EnumActorCampType.Myth);
                    });
                    this.SortValueChanged(this.sortItemIndex);
                    break;

                case HeroListTabType.Fantasy:
                    this.heroList = dataHeroList.FindAll(delegate (DataHero x) {
                        return (x.ActorRefdata.ActorCampType == SLGGame.RefData.EnumActorCampType.Fantasy);
                    });
                    this.SortValueChanged(this.sortItemIndex);
                    break;
            }
        }

        private void SetSelectHorizontalTab(GUIWndSubHeroListTab _tab)
        {
            if (_tab != null)
            {
                if (this.selectHorizontalTab != null)
                {
                    // The old tab is unselected before it is replaced, so only one tab shows as
                    // selected. Picking the already selected tab again re-runs the filter.
                    this.selectHorizontalTab.SetSelected(false);
                }
                this.selectHorizontalTab = _tab;
                if (this.selectHorizontalTab != null)
                {
                    this.selectHorizontalTab.SetSelected(true);
                    this.OnSelectTab();
                }
            }
        }

        /// <summary>
        /// Orders heroes by army kind ascending, then fight power descending, then hero_id
        /// descending. For example, two heroes of the same kind with power 500 and 800 are ordered
        /// 800 first.
        /// </summary>
        private static int SortHeroListByArms(DataHero _hero1, DataHero _hero2)
        {
            int result = _hero1.ActorRefdata.ArmyKindtype.CompareTo(_hero2.ActorRefdata.ArmyKindtype);
            if (result == 0)
            {
                // The arguments are swapped here to give a descending order.
                result = _hero2.FightPower.CompareTo(_hero1.FightPower);
                if (result == 0)
                {
                    result = _hero2.hero_id.CompareTo(_hero1.hero_id);
                }
            }
            return result;
        }

        private static int SortHeroListByPower(DataHero _hero1, DataHero _hero2)
        {
            int result = _hero2.FightPower.CompareTo(_hero1.FightPower);
            if (result == 0)
            {
                result = _hero2.hero_id.CompareTo(_hero1.hero_id);
            }
            return result;
        }

        private static int SortHeroListByStarLevel(DataHero _hero1, DataHero _hero2)
        {
            // Star level is compared in descending order, so a 5-star hero comes before a 3-star
            // hero. Fight power and then hero_id break ties, as in the army-kind sort.
            int result = _hero2.StarLevel.CompareTo(_hero1.StarLevel);
            if (result == 0)
            {
                result = _hero2.FightPower.CompareTo(_hero1.FightPower);
                if (result == 0)
                {
                    result = _hero2.hero_id.CompareTo(_hero1.hero_id);
                }
            }
            return result;
        }

        private void SortValueChanged(int _index)
        {
            // The index is stored before sorting so that later tab switches reuse the last chosen
            // sort. Any index other than 0, 1 or 2 is stored, but the list is neither sorted nor
            // pushed to the grid.
            this.sortItemIndex = _index;
            if (_index == 0)
            {
                List<DataHero> heroList = this.heroList;
                heroList.Sort(new Comparison<DataHero>(GUIWndPubHeroList.SortHeroListByArms));
                // This requires heroList and wndHeroGrid to be set. The grid is created in init
                // only when monoHeroListGrid exists.
                this.wndHeroGrid.setItemsList(this.heroList);
            }
            else if (_index == 1)
            {
                List<DataHero> heroList = this.heroList;
                heroList.Sort(new Comparison<DataHero>(GUIWndPubHeroList.SortHeroListByStarLevel));
                this.wndHeroGrid.setItemsList(this.heroList);
            }
            else if (_index == 2)
            {
                List<DataHero> heroList = this.heroList;
                heroList.Sort(new Comparison<DataHero>(GUIWndPubHeroList.SortHeroListByPower));
                this.wndHeroGrid.setItemsList(this.heroList);
            }
        }

        /// <summary>
        /// These overrides give the base window class the prefab asset path, the object name and
        /// the resource module used to load the view.
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoPubHeroList.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoPubHeroList.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }
    }
}
