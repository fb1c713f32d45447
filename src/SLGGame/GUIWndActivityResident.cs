/*
 * Shows the main activity screen, listing the daily activities from ActivityMgr in a container.
 * Each show rebuilds the list and subscribes to activity add, delete and red-dot click messages.
 * All three messages lead to the same rebuild, so any change redraws the whole list. Hiding hides
 * the container's item windows and drops the subscriptions.
 */
namespace SLGGame
{
    /// <inheritdoc />
    /// <summary> 活动主界面 </summary>
    public partial class GUIWndActivityResident : SLGBasicUIWnd<GUIWndActivityResident, GUIMonoActivityResident>
    {
        public GUIWndActivityResident () : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            // The list is created once here and cleared in place on each rebuild, so the same
            // instance is handed to the container every time.
            activityList = new System.Collections.Generic.List<ActivityGroup>();
        }

        /// <inheritdoc />
        ///  <summary> ** 以下一部分必须自己重写，一部分可以继承 ** </summary>
        protected override string _monoAssetPath
        {
            get { return GUIMonoActivityResident.assetPath; }
        }

        /// <inheritdoc />
        /// <summary> ** 一定自己重写 ** </summary>
        protected override string _monoObjName
        {
            get { return GUIMonoActivityResident.objName; }
        }

        /// <inheritdoc />
        /// <summary> ** 一定自己重写 ** </summary>
        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <inheritdoc />
        /// <summary> ** 可以继承 ** </summary>
        protected override void _onWndInitDone()
        {
            if (null != wnd.monoActivityContainer)
            {
                _m_wGUIWndActivityContainer = new GUIWndActivityContainer(wnd.monoActivityContainer);
            }

            //**按钮**//
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.monthlyCardGo, OnClickMonthlyCardBtn);
        }

        protected override void _onShowWnd()
        {
            SetActivityList();
            
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_ADD, OnUpdateActivity);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DEL, OnUpdateActivity);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_CLICK_RED, OnUpdateActivity);
        }

        protected override void _onHideWnd()
        {
            //隐藏子界面
            for (int _m = 0; _m < _m_wGUIWndActivityContainer.ItemWndList.Count; _m++)
            {
                // Hides each activity item window held by the container, so none stays visible
                // after the main window closes.
                _m_wGUIWndActivityContainer.ItemWndList[_m].hideWnd();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_ADD, OnUpdateActivity);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DEL, OnUpdateActivity);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_CLICK_RED, OnUpdateActivity);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndActivityContainer != null)
            {
                _m_wGUIWndActivityContainer.discard();
            }
        }

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            hideWnd();
        }

        private void OnClickMonthlyCardBtn(UnityEngine.GameObject _go)
        {
            // Opens the monthly card window with a null argument.
            GuiWndMonthlyCard.instance.showWnd((null));
        }

        private void SetActivityList()
        {
            activityList.Clear();
            // Only activities whose reference data marks them as daily are listed. Dictionary
            // enumeration order is not defined, so the list is sorted with
            // ActivityMgr.SortActivity before it is shown.
            foreach (var item in Singleton<ActivityMgr>.instance.activityDic)
            {
                if (item.Value.refActivity.IsDailyActivity)
                {
                    activityList.Add(item.Value);
                }
            }
            activityList.Sort(SLGGame.ActivityMgr.SortActivity);
            if (_m_wGUIWndActivityContainer != null)
            {
                _m_wGUIWndActivityContainer.SetItemList(activityList);
            }
        }
        
        private void OnUpdateActivity(object _obj)
        {
            // Ignores the message payload and rebuilds the full list from ActivityMgr.
            SetActivityList();
        }
    }
}
