/*
 * Runs the main scene, which switches between a main-city view and a world-map view. Entering
 * queues the main and world-map-select windows with the UI manager and loads them with
 * setSceneInited as the completion callback; _onSceneInited then shows the main and tip windows
 * and calls _refreshView. _refreshView is the shared step for every view change: it starts or
 * stops unlock listening, may move to the world map, pushes a tutorial window, checks city unlock
 * states and swaps the two scene roots. _m_eViewType holds the current view, and mainType holds
 * the last city-or-map view, so the roots are swapped only when that changes.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;
using SLGGame;

namespace SLGGame
{
    public class WCGGUISceneMain : _ATWCGBasicUIScene<WCGGUISceneMain>
    {
        /// <summary>
        /// Current view; it starts at MAINCITY and is what viewType reports.
        /// </summary>
        private SLGUIViewType _m_eViewType = SLGUIViewType.MAINCITY;
        /// <summary>
        /// Last view that was main city or world map; _refreshView compares the new view against it
        /// to decide whether to swap roots.
        /// </summary>
        private SLGUIViewType mainType;
        // Scene roots, found by name on first use.
        private GameObject mainCityRoot;
        private GameObject mapRoot;
        /// <summary>
        /// Looks the root up by name only while the cached field is null, so a root cleared on quit
        /// or destroyed by Unity is searched for again on the next access.
        /// </summary>
        public GameObject MainCityRoot
        {
            get
            {
                if (mainCityRoot == null)
                {
                    mainCityRoot = GarvaFen.ALCommon.GetObjectByName("MainCityRoot");
                }
                return mainCityRoot;
            }
        }

        public GameObject MapRoot
        {
            get
            {
                if (mapRoot == null)
                {
                    mapRoot = GarvaFen.ALCommon.GetObjectByName("MapRoot");
                }
                return mapRoot;
            }
        }

        public SLGUIViewType MainType
        {
            get
            {
                return mainType;
            }
        }

        protected override void _onEnterScene()
        {
            // Reset on entry, so the first refresh swaps roots only if the scene starts in a view
            // other than main city.
            mainType = SLGUIViewType.MAINCITY;

            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance);
            SlgUIMgr.instance.AddInitUIObj(SLGBasicUIWnd<GUIWndWorldMapSelect, GUIMonoWorldMapSelect>.instance);

            SlgUIMgr.instance.loadAllObj(setSceneInited);
        }
        /// <summary>
        /// When false, _refreshView also pushes the tutorial window if the top window differs from
        /// the view's tutorial window.
        /// </summary>
        private bool hasEnter;
        protected override void _onSceneInited()
        {
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showWnd();
            Singleton<ManekiMgr>.instance.InitPreLoadSfx();
            // Entering straight into main city counts as entered, which turns off the mismatch
            // rule in _refreshView.
            if (_m_eViewType == SLGUIViewType.MAINCITY)
            {
                hasEnter = true;
            }
            _refreshView();
        }
       
        protected override void _onQuitScene()
        {
            Singleton<UnlockFunctionMgr>.instance.EndListen();
            SlgUIMgr.instance.discardAllObj();
            // Destroys both roots and nulls the fields, so the getters find new roots the next
            // time the scene is entered.
            UnityEngine.Object.Destroy(mainCityRoot);
            UnityEngine.Object.Destroy(mapRoot);
            mapRoot = null;
            mainCityRoot = null;
        }
        protected void _refreshView()
        {
            // Main city keeps unlock listening on and any other view turns it off; if the
            // world-map manager reports it is entered, a main-city request becomes world map.
            if (_m_eViewType == SLGUIViewType.MAINCITY)
            {
                Singleton<UnlockFunctionMgr>.instance.StartListen();
                if (Singleton<WorldMapMgr>.instance.isEnter)
                {
                    _m_eViewType = SLGUIViewType.WORLDMAP;
                }
            }
            else
            {
                Singleton<UnlockFunctionMgr>.instance.EndListen();
            }

            // Integer key into the tutorial view-to-window table.
            int pushStr = (int)_m_eViewType;
            if (_m_eViewType == SLGUIViewType.WORLDMAP)
            {
                pushStr = (int)SLGUIViewType.WORLDMAP;
                // Each refresh in world-map view calls OnEnter on the world-map manager.
                Singleton<WorldMapMgr>.instance.OnEnter();
            }

            // Keep the previous city-or-map view for the root swap at the end; other view types
            // leave mainType unchanged.
            var cachedType = mainType;
            if(pushStr == (int)SLGUIViewType.WORLDMAP || pushStr == (int)SLGUIViewType.MAINCITY)
            {
                mainType = _m_eViewType;
            }
            // Peek gives the name of the top window; a null or empty name skips the tutorial step.
            string uiName = SlgUIMgr.instance.UiContext.Peek();
            if (!string.IsNullOrEmpty(uiName))
            {
                var temp = SlgUIType.GetWnd(uiName);
                // Push the view's tutorial window when the view has one and either the top window
                // is not open, or hasEnter is false and the top window is another window. Example:
                // hasEnter false, open top window X, tutorial window Y, so Y is pushed.
                if(Singleton<TutorialMgr>.instance.ViewTypeToUIName.ContainsKey(pushStr) && (!temp.isOpened || (!hasEnter && !uiName.Equals(Singleton<TutorialMgr>.instance.ViewTypeToUIName[pushStr]))))
                {
                    Singleton<TutorialMgr>.instance.needTriggerTutorialAgain = Singleton<TutorialMgr>.instance.needTriggerTutorial;
                    var tutorialUiName = Singleton<TutorialMgr>.instance.ViewTypeToUIName[pushStr];
                    SlgUIMgr.instance.PushWindow(tutorialUiName);
                }
            }

            if (_m_eViewType == SLGUIViewType.MAINCITY )
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshStage(true);
                int unlockState = 0;
                // Refreshes each city's unlock state and counts those still None or Fog. Example:
                // three cities with one in Fog gives 1, so the unlock window opens.
                foreach (KeyValuePair<int, BaseMapModel> city in Singleton<CityMapModel>.instance.CityMapIdDict)
                {
                    city.Value.CheackUnlockState();
                    if ((int)city.Value.UnLockState == (int)CityMapUnlockState.None || (int)city.Value.UnLockState == (int)CityMapUnlockState.Fog)
                    {
                        unlockState++;
                    }
                }
                if (unlockState > 0)
                {
                    SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.showWnd();
                }
                // Re-enables the building bubbles, which the world-map branch below disables.
                GarvaFen.ALUGUICommon.setGameObjEnable(BuildingBubbleMgr.buildingRoot, true);
            }

            if (cachedType != _m_eViewType)
            {
                switch (_m_eViewType)
                {
                    case SLGUIViewType.MAINCITY:
                        // Goes through the properties, so roots cleared on quit are looked up
                        // again by name.
                        MapRoot.SetActive(false);
                        MainCityRoot.SetActive(true);
                        break;
                    case SLGUIViewType.WORLDMAP:
                        GarvaFen.ALUGUICommon.setGameObjEnable(BuildingBubbleMgr.buildingRoot, false);
                        SLGBasicUIWnd<CityBuildGuiWndBuildingFuncMenu, CityBuildGuiMonoBuildingFuncMenu>.instance.hideWnd();
                        MainCityRoot.SetActive(false);
                        MapRoot.SetActive(true);
                       SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshStage(false);
                        // The main-city pass may have opened the unlock window, so it is hidden
                        // here only if it is showing.
                        if (SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.isShow)
                        {
                            SLGBasicUIWnd<GuiWndCityMapUnlock, GuiMonoCityMapUnlock>.instance.hideWnd();
                        }
                        break;

                }
            }
        }

        /// <summary>
        /// Reruns the view refresh, then sets the main window's stage from whether the view ended
        /// as main city.
        /// </summary>
        public void AfterTDScene()
        {
            _refreshView();

            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.RefreshStage(_m_eViewType == SLGUIViewType.MAINCITY);
        }

        public override SLGUISceneType sceneType
        {
            get
            {
                return SLGUISceneType.MAIN;
            }
        }

        public override SLGUIViewType viewType
        {
            get
            {
                return _m_eViewType;
            }
        }

        public override bool needCheckTutorial
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// NONE falls back to the current view, then to MAINCITY. An already entered scene is
        /// routed to enterView instead; otherwise the view is stored before entering, so
        /// _onSceneInited starts from it.
        /// </summary>
        public void enterScene(SLGUIViewType _viewType, bool _hasEnter = false)
        {
            if (_viewType == SLGUIViewType.NONE)
            {
                _viewType = _m_eViewType;
            }
            if (_viewType == SLGUIViewType.NONE)
            {
                _viewType = SLGUIViewType.MAINCITY;
            }
            hasEnter = _hasEnter;
            if (isEntered)
            {
                enterView(_viewType);
                return;
            }
            _m_eViewType = _viewType;
            enterScene();
        }

        protected override void _onEnterView(SLGUIViewType _viewType)
        {
            // The same view does nothing; a new one is stored and refreshed, and roots swap only
            // if the city-or-map view changed.
            if (_m_eViewType == _viewType)
            {
                return;
            }
            _m_eViewType = _viewType;
            _refreshView();
        }

        protected override void _onSceneCheckDone()
        {

        }

    }

}
