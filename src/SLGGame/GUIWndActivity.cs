/*
 * Shows the list of non-daily activities and keeps it current while the window is open. On show,
 * it builds the list from ActivityMgr's activityDic, sorts it and hands it to the row container.
 * It then subscribes to the activity add, delete and red-dot click messages, which all rerun the
 * same rebuild. On hide, it hides every row and unsubscribes, so updates only arrive while the
 * window is visible. The close button hides the window, and the monthly card button opens that
 * card's window.
 */
using SLGGame.RefData;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndActivity : SLGBasicUIWnd<GUIWndActivity, GUIMonoActivity>
    {
        public GUIWndActivity() : base(EALUIWndLayer.NORMAL)
        {
            // Reused by each rebuild: it is cleared and refilled rather than replaced.
            activityList = new System.Collections.Generic.List<ActivityGroup>();
        }

        protected override string _monoAssetPath { get { return GUIMonoActivity.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoActivity.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            // The container is only built when the prefab provides its mono, and SetActivityList
            // checks for null and skips the row update when it is missing.
            if (null != wnd.monoActivityContainer)
            {
                _m_wGUIWndActivityContainer = new GUIWndActivityContainer(wnd.monoActivityContainer);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.monthlyCardGo, OnClickMonthlyCardBtn);
        }

        protected override void _onShowWnd()
        {
            // Builds the list before subscribing, so the first fill does not wait for a message to
            // arrive.
            SetActivityList();

            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_ADD, OnUpdateActivity);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DEL, OnUpdateActivity);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_CLICK_RED, OnUpdateActivity);
        }

        protected override void _onHideWnd()
        {
            for (int i = 0; i < _m_wGUIWndActivityContainer.ItemWndList.Count; i++)
            {
                _m_wGUIWndActivityContainer.ItemWndList[i].hideWnd();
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
            GuiWndMonthlyCard.instance.showWnd(null);
        }

        private void SetActivityList()
        {
            activityList.Clear();
            // Daily activities are left out; for example, three entries with one daily give two
            // rows, ordered by ActivityMgr.SortActivity.
            foreach (var kv in Singleton<ActivityMgr>.instance.activityDic)
            {
                if (kv.Value.refActivity.IsDailyActivity)
                    continue;
                activityList.Add(kv.Value);
            }

            activityList.Sort(ActivityMgr.SortActivity);

            if (_m_wGUIWndActivityContainer != null)
                _m_wGUIWndActivityContainer.SetItemList(activityList);
        }

        /// <summary>
        /// Add, delete and red-dot messages ignore their payload and rebuild the whole list.
        /// </summary>
        private void OnUpdateActivity(object _obj)
        {
            SetActivityList();
        }
    }
}
