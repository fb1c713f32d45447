/*
 * Keeps a stack of open window names in a UIContext and shows, hides and unloads windows around
 * it. PushWindow and PopWindow are the entry points. Pushing a normal-layer window first pops the
 * addition-layer windows above the current normal window and hides that window. Popping a window
 * also pops addition windows stacked on it and re-shows the normal window left on top. After stack
 * changes, UpdateMainCamera sets the main camera from the top normal window and UpdateUIViewType
 * tells the stage's UI scene which view to enter. Loaded windows are registered by id in a
 * dictionary that is trimmed by count, by idle time or all at once.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGBattle.View;
using UnityEngine;

namespace SLGGame
{
    

    public sealed class SlgUIMgr : _AALUIWndMgr
    {
        /// <summary>
        /// Cap on cached windows that are closed, not Common and not the main window.
        /// discardUiByCeiling only discards once the count goes above this, so up to 10 such
        /// windows can stay cached.
        /// </summary>
        private const int MAX_UI_CACHE_NUM = 10;

        public bool debugMode = false;
        /// <summary>
        /// Created eagerly; the instance getter also recreates it if the field is ever null.
        /// </summary>
        private static SlgUIMgr _g_instance = new SlgUIMgr();

        private UIContext _m_UIContext;
        /// <summary>
        /// Set only while discardAllObj runs. PopWindow reads it and skips re-showing the next
        /// window on top while it is set.
        /// </summary>
        private bool _m_discardding = false;


        /// <summary>
        /// Loaded windows keyed by UINameId. RegUIAsset fills it and the discard methods and
        /// UnRegUIAsset remove entries.
        /// </summary>
        private Dictionary<int, IUIController> _m_HasLoadUIDic = new Dictionary<int, IUIController>();
        /// <summary>
        /// Reused scratch list of keys to unload. Keys are gathered first so the dictionary is not
        /// changed while a foreach is enumerating it.
        /// </summary>
        private List<int> unLoadList = new List<int>();

        
        private SlgUIMgr()
            : base(true)
        {
            _m_UIContext = new UIContext();
        }

        static public SlgUIMgr instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new SlgUIMgr();
                }
				return _g_instance;
            }
        }

        public UIContext UiContext
        {
            get { return _m_UIContext; }
        }

        /// <summary>
        /// Queues a window for the base class's load pass. Controllers that are not
        /// _AALBasicLoadObj are ignored, and a window already queued is not added twice.
        /// </summary>
        public void AddInitUIObj(IUIController _uiObj)
        {
            _AALBasicLoadObj _loadObj;

            _loadObj = _uiObj as _AALBasicLoadObj;


            if (_loadObj != null)
            {
                if (!_m_lLoadObjList.Contains(_loadObj))
                    _m_lLoadObjList.Add(_loadObj);
            }
        }

        /// <summary>
        /// Clears the queue right after calling the base load, so objects queued afterwards form a
        /// new batch.
        /// </summary>
        public void loadAllObj(Action _loadedDelegate)
        {
            this.load(_loadedDelegate);
            this._m_lLoadObjList.Clear();
        }

        /// <summary>
        /// Hides and discards every loaded window whose SceneType is not Common, then clears the
        /// load queue and the window stack. Common windows stay cached and registered.
        /// </summary>
        public override void discardAllObj()
        {


            try
            {
                // Set for the whole teardown and reset in finally, even if a hide or discard
                // throws.
                _m_discardding = true;
                unLoadList.Clear();

                foreach (var keyValue in _m_HasLoadUIDic)
                {
                    if (keyValue.Value.SceneType != GUISceneType.Common)
                    {
                        unLoadList.Add(keyValue.Key);
                        keyValue.Value.UIMgrHide(null);
                    }
                }

                for (int i = 0; i < unLoadList.Count; i++)
                {
                    var ui = _m_HasLoadUIDic[unLoadList[i]];
                    ui.discard();
                    // A window that still reports isLoaded after discard stays registered.
                    if (!ui.isLoaded)
                    {
                        _m_HasLoadUIDic.Remove(unLoadList[i]);
                    }
                }

                _m_lLoadObjList.Clear();
                this.UiContext.Clear();
            }
            finally
            {
                _m_discardding = false;
            }
        }

        /// <summary>
        /// Discards cached windows that are closed, not Common, not the main or loading window, and
        /// were closed more than _time seconds ago. With _time 60, a window closed 90 seconds ago
        /// is discarded and one closed 30 seconds ago is kept.
        /// </summary>
        public void discardDeActiveObjByTime(int _time)
        {
            try
            {
                unLoadList.Clear();
                foreach (var keyValue in _m_HasLoadUIDic)
                {
                    if (keyValue.Value.SceneType != GUISceneType.Common
                        && !keyValue.Value.isOpened
                        && keyValue.Value.UIName != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UIName
                        && keyValue.Value.UIName != SLGBasicUIWnd<GUIWndLoading, GUIMonoLoading>.instance.UIName)
                    {
                        var span = DateTime.Now - keyValue.Value.LastCloseTime;

                        if (span.TotalSeconds > _time)
                            unLoadList.Add(keyValue.Key);
                    }
                }

                for (int i = 0; i < unLoadList.Count; i++)
                {
                    var ui = _m_HasLoadUIDic[unLoadList[i]];
                    ui.discard();
                    if (!ui.isLoaded)
                    {
                        _m_HasLoadUIDic.Remove(unLoadList[i]);
                        _m_lLoadObjList.Remove(ui as _AALBasicLoadObj);
                    }
                }

            }
            finally
            {
            }
        }
        
        /// <summary>
        /// 如果缓存的数量超过一定值，删除最老的ui缓存
        /// </summary>
        private void discardUiByCeiling()
        {
            // Counts eligible windows (closed, not Common, not the main window) and tracks the key
            // with the earliest LastCloseTime. minTime starts at now, so any earlier close time
            // replaces it.
            var count = 0;
            var minIndex = 0;
            var minTime = DateTime.Now;
            foreach (var keyValue in _m_HasLoadUIDic)
            {
                if (keyValue.Value.SceneType != GUISceneType.Common
                    && !keyValue.Value.isOpened
                    && keyValue.Value.UIName != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UIName
                        )
                {
                    if (minTime > keyValue.Value.LastCloseTime)
                    {
                        minTime = keyValue.Value.LastCloseTime;
                        minIndex = keyValue.Key;
                    }
                    count += 1;
                }
            }

            // Only one window is discarded per call. With 11 eligible windows the oldest is
            // removed and 10 remain. RegUIAsset runs this check once after each new registration.
            if (count > MAX_UI_CACHE_NUM)
            {
                _m_HasLoadUIDic[minIndex].discard();
                _m_HasLoadUIDic[minIndex] = null;
                _m_HasLoadUIDic.Remove(minIndex);
                
            }
        }

        /// <summary>
        /// Removes one window from the stack and hides it. The stack entry is kept only for the
        /// main window when no relogin is under way. Otherwise the entry is popped if the name is
        /// on top, or deleted from wherever it sits.
        /// </summary>
        private void DoPop(string _uiName)
        {
            try
            {
                string uiName = _m_UIContext.Peek();
                var _ui = SlgUIType.GetWnd(_uiName);
                if (Singleton<WCGGame>.instance.Relogining || (object) _ui != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance)
                {

                    if (uiName != _uiName)
                    {
                        _m_UIContext.DeleteUINameFromContext(_uiName);
                    }
                    else
                    {
                        _m_UIContext.Pop();
                    }
                }

                // A name with no window still loses its stack entry before this return.
                if (_ui == null)
                    return;

                _ui.UIMgrHide(null);
                // UpdateMainCamera only looks at normal windows, so only a normal window's hide
                // triggers a camera refresh.
                if (_ui.wndLayer == EALUIWndLayer.NORMAL)
                {
                    UpdateMainCamera();
                }
            }
            catch (Exception ex)
            {
                // On failure the camera is still recomputed from the stack as it now stands.
                Debug.LogErrorFormat("----{0}出栈时异常，错误信息：{1}",_uiName,ex.Message);
                Debug.LogException(ex);
                UpdateMainCamera();
            }
        }

        /// <summary>
        /// Closes a window together with the addition windows stacked above it. If the name is not
        /// in the stack, the window is only hidden and the callback goes to UIMgrHide. Otherwise
        /// the callback is not used.
        /// </summary>
        public void PopWindow(string _uiName, Action _delegate = null)
        {
            IUIController _ui = SlgUIType.GetWnd(_uiName);

            if (!_m_UIContext.Contains(_uiName))
            {
                if (_ui != null)
                {
                    _ui.UIMgrHide(_delegate);
                }
                return;
            }
            string uiName;

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_STAGE_VIEW);

            bool isNormalUI = _ui.wndLayer == EALUIWndLayer.NORMAL;
            // Walks down from the top. Addition windows are popped and the walk goes on. Reaching
            // the target pops it and stops. Reaching a different normal window removes the target
            // by name from below it and stops. Example: for the stack Main, A (addition), B
            // (normal), C (addition), with C on top and target A, C is popped, then at B DoPop
            // deletes A from under B.
            while (true)
            {
                IUIController frontUI;

                if (_m_UIContext.Count == 0)
                    break;
                uiName = _m_UIContext.Peek();
                frontUI = SlgUIType.GetWnd(uiName);

                if (frontUI == null)
                {
                    break;
                }
                if (frontUI == _ui)
                {
                    DoPop(uiName);
                    break;
                }
                else if (frontUI.wndLayer == EALUIWndLayer.ADDITION)
                {
                    DoPop(uiName);
                }
                else if (frontUI.wndLayer == EALUIWndLayer.NORMAL)
                {
                    DoPop(_uiName);
                    break;
                }
            }

            if (!_m_discardding)
            {
                // After a normal window closes, the window now on top is shown again. Its view
                // type is reapplied when its name differs from the closed window's.
                if (isNormalUI && _m_UIContext.Count > 0)
                {
                    string nextUIName = _m_UIContext.Peek();
                    var _wnd = SlgUIType.GetWnd(nextUIName);
                    if (_wnd == null)
                        return;
                    _wnd.UIMgrShow(null);
                    if (_uiName != nextUIName)
                    {
                        UpdateUIViewType(nextUIName);
                    }
                }
            }
        }

        //正常UI入栈之前处理原正常UI的一些技术
        private void ProcessContextUIBeforPushNormal()
        {
            // Pops addition windows off the top until a normal window is reached. That normal
            // window is hidden but kept in the stack, so PopWindow can show it again later.
            while (true)
            {
                if (_m_UIContext.Count == 0)
                    break;

                string _uiName = _m_UIContext.Peek();
                IUIController _crtWnd = SlgUIType.GetWnd(_uiName);
                if (_crtWnd.wndLayer == EALUIWndLayer.ADDITION)
                    DoPop(_uiName);

                else if (_crtWnd.wndLayer == EALUIWndLayer.NORMAL)
                {
                    _crtWnd.UIMgrHide(null);
                    break;
                }
            }
        }


        /// <summary>
        /// Pops only addition windows, stopping at the first normal window or at an empty stack.
        /// The normal window is neither popped nor hidden.
        /// </summary>
        public void PopAdditionUI()
        {
            while (true)
            {
                if (_m_UIContext.Count == 0)
                    break;

                string _uiName = _m_UIContext.Peek();
                IUIController _crtWnd = SlgUIType.GetWnd(_uiName);
                if (_crtWnd.wndLayer == EALUIWndLayer.ADDITION)
                    DoPop(_uiName);

                else if (_crtWnd.wndLayer == EALUIWndLayer.NORMAL)
                    break;
            }
        }

       
        
        
        /// <summary>
        /// Outside the MAIN stage the camera is always enabled. In MAIN the first normal window the
        /// enumerator yields decides: the camera is on only if it is one of the listed windows. If
        /// no normal window is found, it stays on.
        /// </summary>
        private void UpdateMainCamera()
        {
            bool _opened = true;
            if (_ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.MAIN)
            {
                WCGCameraController.instance.SetMainCameraEnabled(_opened);
                return;
            }

            var iter = _m_UIContext.GetEnumerator;
            while (iter.MoveNext())
            {
                string cur = iter.Current;
                IUIController _crtWnd = SlgUIType.GetWnd(cur);
                if (_crtWnd.wndLayer == EALUIWndLayer.NORMAL)
                {
                    if ((object) _crtWnd == SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance
                        || (object) _crtWnd == SLGBasicUIWnd<CityBuildGuiWndBuildingShop, CityBuildGuiMonoBuildingShop>.instance
                        || (object) _crtWnd == SLGBasicUIWnd<GUIWndOtherCity, GUIMonoOtherCity>.instance
                        || (object) _crtWnd == SLGBasicUIWnd<GUIWndBuildingUpLevel, GUIMonoBuildingUpLevel>.instance
                        || (object)_crtWnd == SLGBasicUIWnd<GuiWndTerritoryLockChallenge, GuiMonoTerritoryLockChallenge>.instance)
                    {
                        _opened = true;
                    }
                    else
                    {
                        _opened = false;
                    }
                    break;
                }
            }

            WCGCameraController.instance.SetMainCameraEnabled(_opened);
        }

        /// <summary>
        /// Opens a window. If it is already on top it is only shown again. A normal window first
        /// clears addition windows and hides the current normal window. Normal and addition windows
        /// are pushed; other layers such as NOTICE are shown without entering the stack.
        /// </summary>
        public void PushWindow(string _uiName, Action _delegate = null)
        {
            IUIController _ui = SlgUIType.GetWnd(_uiName);
            if (_ui == null)
            {
                return;
            }
            string _uiNameStackTop = _m_UIContext.Peek();

            // A matching name on top means the window is re-shown without a duplicate stack entry,
            // and the view type and camera are left unchanged.
            bool _needIconChange = string.Compare(_uiNameStackTop, _uiName) == 0;
            if (_needIconChange)
            {
                _ui.UIMgrShow(_delegate);
                return;
            }

            if (_ui.wndLayer == EALUIWndLayer.NORMAL)
            {
                ProcessContextUIBeforPushNormal();
            }

            switch (_ui.wndLayer)
            {
                case EALUIWndLayer.NORMAL:
                case EALUIWndLayer.ADDITION:
                    _m_UIContext.Push(_uiName);
                    break;
            }

            try
            {
                _ui.UIMgrShow(_delegate);

                UpdateUIViewType(_uiName);

                // Addition and notice windows are moved last among their siblings, so they draw
                // above the other windows under the same parent.
                if (_ui.wndLayer == EALUIWndLayer.ADDITION)
                {
                    var gameObj = _ui.getGameObj();
                    if (gameObj != null)
                        gameObj.transform.SetAsLastSibling();
                }
                else if (EALUIWndLayer.NOTICE == _ui.wndLayer)
                {
                    var gameObj = _ui.getGameObj();
                    if (gameObj != null)
                    {
                        gameObj.transform.SetAsLastSibling();
                    }
                }

                if (_ui.wndLayer == EALUIWndLayer.NORMAL)
                {
                    UpdateMainCamera();
                }

            }
            catch (Exception ex)
            {
                Debug.LogErrorFormat("----{0}开启时出错，错误信息：{1}",_uiName,ex.Message);
                Debug.LogException(ex);
                // Refreshes the camera even after a failed open, because the window may already
                // have been pushed.
                UpdateMainCamera();
            }
        }

        /// <summary>
        /// Looks the name up in the tutorial manager's mapping. When the mapped type is not NONE,
        /// the UI scene for the current stage enters it. BATTLE, ARENA and GUIDE share the battle
        /// scene, and other stages only log.
        /// </summary>
        public void UpdateUIViewType(string _name)
        {
            var _viewType = SLGUIViewType.NONE;
            if (Singleton<TutorialMgr>.instance.UINameToViewType.ContainsKey(_name))
            {
                _viewType = (SLGUIViewType)Singleton<TutorialMgr>.instance.UINameToViewType[_name];

                if (_viewType != SLGUIViewType.NONE)
                {
                    if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN)
                    {
                        _ATWCGBasicUIScene<WCGGUISceneMain>.instance.enterScene(_viewType, true);
                    }
                    else if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.TUTORIAL)
                    {
                        _ATWCGBasicUIScene<GUISceneTutorial>.instance.enterScene(_viewType, true);
                    }
                    else if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.BATTLE
                             || _ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.ARENA
                             || _ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.GUIDE)
                    {
                        _ATWCGBasicUIScene<SLGBattleScene>.instance.enterScene(_viewType, true);
                    }
                    else
                    {
                        Debug.Log("switchStage to " + _ATWCGBasicGameStage.curWCGGameStageType+", _viewType:  "+_viewType );
                    }

                }
            }
        }

        /// <summary>
        /// Returns early unless the current stage and UI scene have the expected types, the scene
        /// is initialized and both want tutorial checks. It then queues a next-frame task that
        /// requests a tutorial trigger only when no tutorial is running and the toggle is on.
        /// </summary>
        private void _tryTriggerTutorial()
        {
            if (!(ALGameStageCore.instance.curGameStage is _ATWCGBasicGameStage))
                return;
            if (!((_ATWCGBasicGameStage) ALGameStageCore.instance.curGameStage).needCheckTutorial)
                return;
            if (!(ALSceneCore.instance.getCurScene((int) EWCGSceneType.UI_SCENE) is _AWCGBasicUIScene))
                return;
            if (!ALSceneCore.instance.getCurScene((int) EWCGSceneType.UI_SCENE).isInited)
                return;
            if (!((_AWCGBasicUIScene) ALSceneCore.instance.getCurScene((int) EWCGSceneType.UI_SCENE)).needCheckTutorial)
                return;
   
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
            {
                if (Singleton<WCGGame>.instance.isInTutorial)
                    return;
                if (Singleton<TutorialMgr>.instance.tutorialToggle)
                    Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            }));
        }

        protected override void _getLoadObjList(List<_AALBasicLoadObj> _recList)
        {
        }

        /// <summary>
        /// Registers a loaded window once per UINameId; a repeated id is ignored. Each new
        /// registration may evict the oldest closed window.
        /// </summary>
        public void RegUIAsset(IUIController _param)
        {
            if (!_m_HasLoadUIDic.ContainsKey(_param.UINameId))
            {
                _m_HasLoadUIDic.Add(_param.UINameId, _param);
                discardUiByCeiling();
            }
        }

        public void UnRegUIAsset(IUIController _param)
        {
            // An id that is not registered is ignored.
            if (_m_HasLoadUIDic.ContainsKey(_param.UINameId))
                _m_HasLoadUIDic.Remove(_param.UINameId);
        }
    }
}
