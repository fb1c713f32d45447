/*
 * Runs the hero picker panel, where camp tabs filter the owned heroes and the filtered list is
 * shown in a GUIWndHeroSelectNewGrid. SetData receives an IHeroSelect that decides which heroes
 * are left out, the sort order, the selection limit and which heroes start selected. SetData then
 * opens the tab for camp type None, which lists every camp. Choosing a tab rebuilds selectHeroList
 * and hands it to the grid. Close and confirm both only hide the panel.
 */
using UnityEngine;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndSubHeroSelect : _ATALBasicUISubWnd<GUIMonoSubHeroSelect>
    {
        
        public GUIWndSubHeroSelect(GUIMonoSubHeroSelect _wnd)
            : base(_wnd) {
            // One list serves every tab change: it is cleared and refilled rather than replaced,
            // and the grid keeps a reference to it.
            selectHeroList = new List<HeroModule.DataHero>();
        }
        
        protected override void _onWndInitDone() {
            if (null != wnd.monoHeroSelectNewGrid) {
                wndHeroSelectNewGrid = new GUIWndHeroSelectNewGrid(wnd.monoHeroSelectNewGrid);
            }

            _m_lTabCampDic = new Dictionary<int, GUIWndSubHeroCampTab>();
            if (wnd.monoTabHorizontalList != null) {
                for (int i = 0; i < wnd.monoTabHorizontalList.Count; i++) {
                    tmpTabWndCamp = new GUIWndSubHeroCampTab(wnd.monoTabHorizontalList[i]);
                    tmpTabWndCamp.clickSelectDelegate = SetSelectVerticalTab;
                    // Tabs are keyed by camp type; if two tabs share a type, only the first one
                    // can be reached through SetData.
                    if (!_m_lTabCampDic.ContainsKey((sbyte)tmpTabWndCamp.tabType)) {
                        _m_lTabCampDic.Add((sbyte)tmpTabWndCamp.tabType, tmpTabWndCamp);
                    }
                }
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnSure, OnClickSure);
        }
        
        #region tabFunc

        /// <summary>
        /// 点击垂直tab
        /// </summary>
        /// <param name="_tab"></param>
        void SetSelectVerticalTab(GUIWndSubHeroCampTab _tab) {
            if (_tab == null) {
                return;
            }
            // The old tab is deselected before the new one is marked, so at most one tab shows as
            // selected; then the grid is refilled.
            if (selectHorizontalTab != null) {
                selectHorizontalTab.SetSelected(false);
            }
            selectHorizontalTab = _tab;
            if (selectHorizontalTab != null) {
                selectHorizontalTab.SetSelected(true);
                OnSelectTab();
            }
        }
        /// <summary>
        /// 根据选中列表排序
        /// </summary>
        /// <param name="_hero1"></param>
        /// <param name="_hero2"></param>
        /// <returns></returns>
        private int SortByPower(HeroModule.DataHero _hero1, HeroModule.DataHero _hero2) {
            // Heroes listed in GUIWndPubTaskConditions.instance.selectHeroList come first (key -1
            // against 1), then higher FightPower, then lower hero_id. For example, an unlisted
            // hero with power 900 sorts after a listed hero with power 100.
            int result = 0;
            int isSelectHero1 = GUIWndPubTaskConditions.instance.selectHeroList.Contains(_hero1.hero_id) ? -1 : 1;
            int isSelectHero2 = GUIWndPubTaskConditions.instance.selectHeroList.Contains(_hero2.hero_id) ? -1 : 1;
            result = isSelectHero1.CompareTo(isSelectHero2);
            if (result == 0) {
                result = _hero2.FightPower.CompareTo(_hero1.FightPower);
            }
            if (result == 0) {
                result = _hero1.hero_id.CompareTo(_hero2.hero_id);
            }
            return result;
        }
        /// <summary>
        /// 选中tab
        /// </summary>
        void OnSelectTab() {
            List<HeroModule.DataHero> heroList = HeroModule.BizHero.GetDataHeroList();
            if (wndHeroSelectNewGrid != null) {
                selectHeroList.Clear();
                for (int i = 0; i < heroList.Count; i++) {
                    // When PredicateHero returns true, the hero is dropped from every tab.
                    if (heroSelect.PredicateHero(heroList[i])) {
                        continue;
                    }
                    // The None tab accepts every camp. Other tabs keep only heroes whose actor
                    // camp type equals the tab's type.
                    if (selectHorizontalTab.tabType == RefData.EnumActorCampType.None) {
                        selectHeroList.Add(heroList[i]);
                    }
                    else {
                        RefData.Actor actorRef = heroList[i].ActorRefdata;
                        if (actorRef.ActorCampType == selectHorizontalTab.tabType) {
                            selectHeroList.Add(heroList[i]);
                        }
                    }
                }
                // The ordering comes from the IHeroSelect, so each caller defines its own.
                selectHeroList.Sort(heroSelect.SelectSort);
                wndHeroSelectNewGrid.setItemsList(selectHeroList, heroSelect);
                // Sets the grid's x position back to zero while keeping y, so a new tab starts at
                // the beginning of the list.
                wndHeroSelectNewGrid.wnd.gridAreaUIObj.anchoredPosition = new Vector2(0f,
                    wndHeroSelectNewGrid.wnd.gridAreaUIObj.anchoredPosition.y);                
            }
        }

        #endregion
        
        protected override void _onShowWnd() {
            if (wndHeroSelectNewGrid != null) {
                wndHeroSelectNewGrid.showWnd();
            }
        }

        protected override void _onHideWnd() {
		}

        protected override void _onReset() {
          
        }

        protected override void _onDiscard() {
            if(wndHeroSelectNewGrid != null) {
                wndHeroSelectNewGrid.discard();
                wndHeroSelectNewGrid = null;
            }
        }
        #region EventProcess 
        private void OnClickClose(GameObject _go) {
            hideWnd();
        }
        private void OnClickSure(GameObject _go) {
            hideWnd();
        }
        #endregion
        /// <summary>
        /// Needs init to have built _m_lTabCampDic first. Without a None tab, nothing is selected
        /// and the grid stays empty.
        /// </summary>
        public void SetData(IHeroSelect _heroSelect) {
            heroSelect = _heroSelect;
            if(_m_lTabCampDic.ContainsKey((int)RefData.EnumActorCampType.None)) {
                SetSelectVerticalTab(_m_lTabCampDic[(int)RefData.EnumActorCampType.None]);
            }
        }
        public void RefreshGrid() {
            if(wndHeroSelectNewGrid != null) {
                wndHeroSelectNewGrid.forceRefreshAllItem();
            }
        }
        public void CancelSelectItemById(int _heroId) {
            if(wndHeroSelectNewGrid != null) {
                // Finds the first displayed item with this hero id and clears only its mark.
                // Unlike a click, this sends no message.
                GUIWndHeroSelectNewItem selectedItem = wndHeroSelectNewGrid.getFirstItemWnd(_item => _item.HeroData.hero_id == _heroId);
                if(selectedItem != null) {
                    selectedItem.SetSelected(false);
                }
            }
        }
    }
}    
