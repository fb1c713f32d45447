using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Base of the tutorial windows (WCGGGUIWndTutorial in battle, WCGGGUIWndOutCombatTutorial
    /// outside it). The window's prefab (_assetPath/_assetName in the guide bundle) holds the steps
    /// of one tutorial as the children of its root, in order; one step is shown at a time.
    /// A step is entered when its conditions hold (SLGTutorialStepConditionDealMgr), and its effects
    /// run once it is shown (WCGTutorialEffectDealMgr): both are named by the step object (_stepInfo).
    /// A step ends when the player clicks the UI object named by the detail path (its own click
    /// still runs first) or when a CONTROL_TUROTIAL_SETP message arrives (an effect sends it); then _stepCrossFade
    /// leaves it and enters the next one, and after the last step the tutorial is over.
    /// While a step is shown the movement mask keeps drags and clicks off the map.
    /// </summary>
    public abstract class _ATWCGGGUIWndTutoriallBase<T> : _ATALBasicUIWnd<T> where T : _AALBasicUIWndMono
    {
        private readonly string _m_sAssetPath;
        private readonly string _m_sAssetName;
        /// <summary> path of the UI object the player must click (GameObject.Find form); empty for none </summary>
        protected readonly string _m_sDetailPath;
        /// <summary> name of the click the step waits for, as the table gives it </summary>
        protected readonly string _m_sClickEvent;

        private readonly List<GameObject> _m_lStepObjList = new List<GameObject>();
        private int _m_iCurStepIdx = -1;
        /// <summary> the step now shown, null between steps </summary>
        protected GameObject _m_oCurStepObj;

        private Button _m_bTriggerBtn;
        private bool _m_bTriggerMsgReg;
        private bool _m_bUseMovementMask;

        protected _ATWCGGGUIWndTutoriallBase(string _assetPath, string _assetName, string _detailPath, string _clickEvent)
            : base(EALUIWndLayer.TOP)
        {
            _m_sAssetPath = _assetPath;
            _m_sAssetName = _assetName;
            _m_sDetailPath = _detailPath;
            _m_sClickEvent = _clickEvent;
        }

        protected override string _monoAssetPath { get { return _m_sAssetPath; } }
        protected override string _monoObjName { get { return _m_sAssetName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        public int curStepIndex { get { return _m_iCurStepIdx; } }
        public int stepCount { get { return _m_lStepObjList.Count; } }

        /// <summary> false keeps the tutorial on its current step (checked before every new step) </summary>
        protected abstract bool beforeEnterNewStep();
        protected abstract void afterEnterNewStep();

        protected override void _onWndInitDone()
        {
            _m_lStepObjList.Clear();
            if (null == wnd)
                return;
            Transform root = wnd.transform;
            for (int i = 0; i < root.childCount; i++)
            {
                GameObject stepGo = root.GetChild(i).gameObject;
                stepGo.SetActive(false);
                _m_lStepObjList.Add(stepGo);
            }
        }

        /// <summary> showing the window starts the tutorial from its first step </summary>
        protected override void _onShowWnd()
        {
            _resetData();
            if (!_m_bTriggerMsgReg)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, _onControlStep);
                _m_bTriggerMsgReg = true;
            }
            _stepCrossFade();
        }

        protected override void _onHideWnd()
        {
            if (_m_bTriggerMsgReg)
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.CONTROL_TUROTIAL_SETP, _onControlStep);
                _m_bTriggerMsgReg = false;
            }
            _clearTutorialTrigger();
            _ExitCurStep();
        }

        protected override void _onReset()
        {
            _resetData();
        }

        protected override void _onDiscard()
        {
            _clearTutorialTrigger();
            _discardMovementMask();
            _m_lStepObjList.Clear();
            _m_oCurStepObj = null;
            _m_iCurStepIdx = -1;
        }

        /// <summary>
        /// Leaves the current step and enters the next; after the last step the window hides.
        /// </summary>
        protected virtual void _stepCrossFade()
        {
            if (wnd == null)
                return;
            _clearTutorialTrigger();
            if (_m_oCurStepObj != null)
            {
                _ExitCurStep();
                if (_checkEndofTutorial())
                {
                    _discardMovementMask();
                    hideWnd(null);
                    return;
                }
            }
            _enterNewStep(true, true);
        }

        /// <summary>
        /// Shows the next step. _useMovementMask enters the movement mask scene for it;
        /// _waitClick hooks the click of the detail-path object as the step's trigger.
        /// </summary>
        protected void _enterNewStep(bool _useMovementMask, bool _waitClick)
        {
            if (!beforeEnterNewStep())
                return;
            if (_m_iCurStepIdx + 1 >= _m_lStepObjList.Count && _m_lStepObjList.Count > 0)
                return;
            if (!SLGTutorialStepConditionDealMgr.instance.dealTutorialEffect(SLGTutorialStepConditionSerializeInfo.readEffectList(_stepInfo(_m_iCurStepIdx + 1, 0))))
                return;
            _m_iCurStepIdx++;
            // A prefab without step children is one step: the window itself.
            _m_oCurStepObj = _m_lStepObjList.Count > 0 ? _m_lStepObjList[_m_iCurStepIdx] : getGameObj();
            ALUGUICommon.setGameObjEnable(_m_oCurStepObj, true);

            _m_bUseMovementMask = _useMovementMask;
            if (_useMovementMask && !WCGGGUIAddSceneMovementMask.instance.isEntered)
                WCGGGUIAddSceneMovementMask.instance.enterScene();
            if (_waitClick)
                _addTutorialTrigger();
            afterEnterNewStep();
            WCGTutorialEffectDealMgr.instance.dealTutorialEffect(WCGTutorialEffectSerializeInfo.readEffectList(_stepInfo(_m_iCurStepIdx, 1)), 0);
        }

        /// <summary>
        /// Part _part of step _stepIdx's name "conditions|effects" (0 the conditions it needs to be entered, 1 the
        /// effects run once it is shown, each as SLGTutorialStepConditionSerializeInfo and
        /// WCGTutorialEffectSerializeInfo read them); a step named otherwise, or the window standing as its one
        /// step, has none.
        /// </summary>
        private string _stepInfo(int _stepIdx, int _part)
        {
            string[] parts = _m_lStepObjList.Count > 0 ? _m_lStepObjList[_stepIdx].name.Split('|') : new string[0];
            return parts.Length == 2 ? parts[_part] : null;
        }

        protected void _ExitCurStep()
        {
            if (_m_oCurStepObj == null)
                return;
            if (_m_oCurStepObj != getGameObj())
                ALUGUICommon.setGameObjEnable(_m_oCurStepObj, false);
            _m_oCurStepObj = null;
        }

        /// <summary>
        /// Jumps to step _stepIdx (0-based; a tutorial effect names it): the current step is left
        /// and the given one entered, as if the steps between were done.
        /// </summary>
        public void GoToNext(int _stepIdx)
        {
            if (wnd == null || _stepIdx < 0 || _stepIdx >= _m_lStepObjList.Count)
                return;
            _clearTutorialTrigger();
            _ExitCurStep();
            _m_iCurStepIdx = _stepIdx - 1;
            _enterNewStep(_m_bUseMovementMask, true);
        }

        /// <summary> the parameterless show the addition scenes call </summary>
        public new void showWnd()
        {
            base.showWnd(null);
        }

        /// <summary> true when the step last entered was the last one </summary>
        protected bool _checkEndofTutorial()
        {
            return _m_iCurStepIdx + 1 >= _m_lStepObjList.Count;
        }

        protected void _discardMovementMask()
        {
            _m_bUseMovementMask = false;
            if (WCGGGUIAddSceneMovementMask.instance.isEntered)
                WCGGGUIAddSceneMovementMask.instance.quitScene();
        }

        /// <summary>
        /// Shows the mask again for the current step (the tutorial window was inactive while the
        /// manager hid it).
        /// </summary>
        public void ReInitMovementMask()
        {
            if (!_m_bUseMovementMask || _m_oCurStepObj == null)
                return;
            if (!WCGGGUIAddSceneMovementMask.instance.isEntered)
                WCGGGUIAddSceneMovementMask.instance.enterScene();
            else if (WCGGGUIWndMovementMask.instance.isLoaded)
                WCGGGUIWndMovementMask.instance.showWnd(null);
        }

        /// <summary> shows or hides the current step's pointer (the manager hides it with the window) </summary>
        public void PlayClickSfx(bool _play)
        {
            if (_m_oCurStepObj == null || _m_oCurStepObj == getGameObj())
                return;
            ALUGUICommon.setGameObjEnable(_m_oCurStepObj, _play);
        }

        private void _addTutorialTrigger()
        {
            if (string.IsNullOrEmpty(_m_sDetailPath))
                return;
            GameObject target = GameObject.Find(_m_sDetailPath);
            Button btn = target != null ? target.GetComponent<Button>() : null;
            if (btn == null)
            {
                Debug.LogWarningFormat("tutorial click target not found: {0} ({1})", _m_sDetailPath, _m_sClickEvent);
                return;
            }
            _m_bTriggerBtn = btn;
            _m_bTriggerBtn.onClick.AddListener(_onTriggerClick);
        }

        protected void _clearTutorialTrigger()
        {
            if (_m_bTriggerBtn != null)
                _m_bTriggerBtn.onClick.RemoveListener(_onTriggerClick);
            _m_bTriggerBtn = null;
        }

        private void _onTriggerClick()
        {
            _stepCrossFade();
        }

        private void _onControlStep(object _objs)
        {
            if (!isShow || _m_oCurStepObj == null)
                return;
            SlgMsgTutorialTriggerType msg = _objs as SlgMsgTutorialTriggerType;
            if (msg != null && msg.type == SLGTutorialTriggerType.FAIL)
                return;
            _stepCrossFade();
        }

        /// <summary> back to before the first step: nothing shown, no trigger hooked </summary>
        protected void _resetData()
        {
            _clearTutorialTrigger();
            _ExitCurStep();
            for (int i = 0; i < _m_lStepObjList.Count; i++)
                ALUGUICommon.setGameObjEnable(_m_lStepObjList[i], false);
            _m_iCurStepIdx = -1;
        }
    }
}
