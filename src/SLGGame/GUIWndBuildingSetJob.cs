/*
 * Drives the building job-assignment window: each time it is shown it refreshes a container of job
 * rows and subscribes to messages that update the list, apply a picked hero to a job slot, or
 * close the hero picker. A hero sub-window toggled by OpenSelectHero shares one SetJobSelect
 * object, and its picks arrive through UPDATE_HERO_SELECTED_ADD. RefreshPosition stores a y value
 * and turns per-frame auto-scrolling on or off; OnUpdate compares that y with head and foot
 * heights taken at init and scrolls the list. Hiding removes every subscription, including the
 * per-frame one.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndBuildingSetJob : SLGBasicUIWnd<GUIWndBuildingSetJob, GUIMonoBuildingSetJob>
    {
        /// <summary>
        /// Scroll speed is in normalized scroll units per second, so 0.5 crosses the whole list in
        /// about two seconds.
        /// </summary>
        public GUIWndBuildingSetJob() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            heroSelect = new SetJobSelect();
            sldSpeed = 0.5f;
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoBuildingSetJob.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBuildingSetJob.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            if (null != wnd.monoSubHeroSelect)
            {
                wndSubHeroSelect = new GUIWndSubHeroSelect(wnd.monoSubHeroSelect);
            }

            if (null != wnd.BuildingSetJobContainerMono)
            {
                // The container is only built when its mono exists, so every later use of it is
                // null-checked.
                _m_wGUIWndBuildingSetJobContainer = new GUIWndBuildingSetJobContainer(wnd.BuildingSetJobContainerMono);
            }

            // Head and foot are read once as world-space y values, so moving those objects after
            // init has no effect on the scroll thresholds.
            _m_vFoot = wnd.goFoot.transform.position.y;
            _m_vHead = wnd.goHead.transform.position.y;

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefreshSetJob();
            // Subscriptions are added on show and removed in _onHideWnd, which keeps a hidden
            // window from reacting to these messages.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SETJOB_LIST, UpdateSetJobList);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, UpdateSelectHero);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SETJOB_SELECT, SetGoHeroSelectHide);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SETJOB_LIST, UpdateSetJobList);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, UpdateSelectHero);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SETJOB_SELECT, SetGoHeroSelectHide);
            // UPDATE is never registered on show, only by RefreshPosition, but it is removed here
            // so auto-scroll stops whenever the window hides.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdate);
        }

        protected override void _onReset()
        {
            if (_m_wGUIWndBuildingSetJobContainer != null)
            {
                _m_wGUIWndBuildingSetJobContainer.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndBuildingSetJobContainer != null)
            {
                _m_wGUIWndBuildingSetJobContainer.discard();
                _m_wGUIWndBuildingSetJobContainer = null;
            }
        }

        private void UpdateSetJobList(object _obj)
        {
            RefreshSetJob();
        }

        private void UpdateSelectHero(object _obj)
        {
            // The message payload carries the chosen hero's value, which is passed on to the join
            // or exchange request.
            SlgMsgInt data = (SlgMsgInt)_obj;
            int index = Singleton<BuildingSetJobMgr>.instance.GetSetJob(Singleton<BuildingSetJobMgr>.instance.setJobIndex);
            // A result of -1 from GetSetJob for the current slot makes this a join; any other
            // result is passed to ActorCastleJobExchange as the slot to swap with.
            if (index == -1)
            {
                Singleton<BuildingSetJobMgr>.instance.ActorCastleJobJoin(data.value,
                    Singleton<BuildingSetJobMgr>.instance.setJobIndex);
            }
            else
            {
                Singleton<BuildingSetJobMgr>.instance.ActorCastleJobExchange(data.value, index);
            }
            //关闭WndSubHeroSelect
            if (wndSubHeroSelect != null && wndSubHeroSelect.isShow)
            {
                wndSubHeroSelect.hideWnd();
            }
        }
        private void SetGoHeroSelectHide(object _obj)
        {
            if (wndSubHeroSelect != null && wndSubHeroSelect.isShow)
            {
                wndSubHeroSelect.hideWnd();
            }
        }
        private void OnUpdate(object _obj)
        {
            if (_m_wGUIWndBuildingSetJobContainer != null)
            {
                float index = _m_wGUIWndBuildingSetJobContainer.wnd.scrollRect.verticalNormalizedPosition;

                // Above the head line the list scrolls toward the top (normalized 1); below the
                // foot line it scrolls toward the bottom; between them it stays put.
                if (_m_vHeight > _m_vHead)
                {
                    // Step is speed times frame time, for example 0.5 × 0.02 s = 0.01 per frame.
                    index += sldSpeed * Time.deltaTime;
                }
                else if (_m_vHeight < _m_vFoot)
                {
                    index -= sldSpeed * Time.deltaTime;
                }
                // Clamping keeps the position in 0..1, so 0.995 + 0.01 = 1.005 is stored as 1.
                _m_wGUIWndBuildingSetJobContainer.wnd.scrollRect.verticalNormalizedPosition =
                    Mathf.Clamp(index, 0, 1);
            }
        }

        private void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        public void RefreshSetJob()
        {
            if (_m_wGUIWndBuildingSetJobContainer != null)
            {
                _m_wGUIWndBuildingSetJobContainer.RefresContainer();
            }
        }

        /// <summary>
        /// Acts as a toggle: a shown picker is hidden, otherwise the picker gets the shared
        /// heroSelect data before it opens.
        /// </summary>
        public void OpenSelectHero()
        {
            if (wndSubHeroSelect != null)
            {
                if (wndSubHeroSelect.isShow)
                {
                    wndSubHeroSelect.hideWnd();
                }
                else
                {
                    wndSubHeroSelect.SetData(heroSelect);
                    wndSubHeroSelect.showWnd();
                }
            }
        }

        /// <summary>
        /// Passing update=false stops the per-frame scrolling while still storing the latest y.
        /// </summary>
        public void RefreshPosition(float y ,bool update = true)
        {
            _m_vHeight = y;
            if (update)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdate);
            }
            else
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdate);
            }
        }
        
        public GameObject GetTutorialGo()
        {
            if (_m_wGUIWndBuildingSetJobContainer != null)
            {
                return _m_wGUIWndBuildingSetJobContainer.GetTutorialGo();
            }
           
            return null;
        }
    }
}
