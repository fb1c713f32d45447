/*
 * Drives the Road to Conquest window, whose task rows are built once at init from the prefab's
 * item list and keyed by each row's RefID. On show, every row is filled from the task manager's
 * road-to-conquest dictionary, the first row in the dictionary's enumeration order that is not
 * Recieved is selected, and UPDATE_ROAD_TO_CONQUEST is subscribed to. Hiding unsubscribes. The
 * selected row is held in curSelectItem and is shared by the click handler and the description
 * text.
 */
using System.Collections.Generic;
using UnityEngine;
using GFA.Task;
using SLGGame.RefData;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public partial class GUIWndActivityRoadToConquest : SLGBasicUIWnd<GUIWndActivityRoadToConquest, GUIMonoActivityRoadToConquest>
    {
        #region override prop
        protected override string _monoAssetPath { get { return GUIMonoActivityRoadToConquest.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoActivityRoadToConquest.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        #endregion

        #region construct
        public GUIWndActivityRoadToConquest() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
        }
        #endregion

        #region override inheritance
        protected override void _onWndInitDone()
        {
            // 创建item
            if (wnd.monoItemList != null)
            {
                // Rows are keyed by the RefID set on each prefab item, so each RefID must be
                // unique; a repeat makes Dictionary.Add throw.
                itemDic = new Dictionary<int, GUIWndActivityRoadToConquestItem>();
                for (int i = 0; i < wnd.monoItemList.Count; i++)
                {
                    GUIWndActivityRoadToConquestItem item = new GUIWndActivityRoadToConquestItem(wnd.monoItemList[i]);
                    // Every row reports clicks back here, so selection changes always go through
                    // OnClickItem.
                    item.clickSelectDelegate = OnClickItem;
                    itemDic.Add(item.RefID, item);
                };
            }
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            // The description starts empty until a row is selected.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtDesc, string.Empty);
        }
        protected override void _onShowWnd()
        {
            SetItemList();
            // Selection runs after SetItemList because it reads each row's TaskInfo, which only
            // SetData fills in.
            SetDefaultSelect();
            // 监听消息
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_ROAD_TO_CONQUEST, OnUpdateTask);
        }
        protected override void _onHideWnd()
        {
            // 取消监听消息
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_ROAD_TO_CONQUEST, OnUpdateTask);
        }
        protected override void _onReset()
        {

        }
        protected override void _onDiscard()
        {

        }
        #endregion

        #region on btn click method
        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }
        #endregion

        #region private method
        // 设置任务列表
        private void SetItemList()
        {
            // A row whose RefID has no task in the manager's dictionary keeps its old data, and
            // only an error is logged.
            foreach (var item in itemDic.Values)
            {
                if (Singleton<TaskNewMgr>.instance.roadToConquestTaskDic.ContainsKey(item.RefID))
                {
                    item.SetData(Singleton<TaskNewMgr>.instance.roadToConquestTaskDic[item.RefID]);
                }
                else
                {
                    Debug.LogError("UI上RefId配错，没有对应任务ID:" + item.RefID);
                }
            }
        }

        // 设置默认选中第一个未领取的任务
        private void SetDefaultSelect()
        {
            // If every task is Recieved, nothing is selected and the description keeps its last
            // text.
            foreach (var item in itemDic.Values)
            {
                if (item.TaskInfo.state != TaskStatusType.Recieved)
                {
                    OnClickItem(item);
                    return;
                }
            }
        }

        // 点击item
        private void OnClickItem(GUIWndActivityRoadToConquestItem _item)
        {
            if (_item == null) return;
            // The previous row is unselected first, so at most one row shows as selected.
            if (curSelectItem != null)
            {
                curSelectItem.SetSelected(false);
            }
            curSelectItem = _item;
            curSelectItem.SetSelected(true);
            SetTaskDesc(curSelectItem.TaskInfo);
        }

        // 设置描述
        private void SetTaskDesc(Task _task)
        {
            // The description row is looked up by the task's refId, and its RoadToConquestDes key
            // is then resolved through the language table; a null task gives empty text.
            var refData = _task != null ? TaskRoadToConquestDocTable.TaskRoadToConquestDocsByKey(_task.refId) : default;
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtDesc, _task != null ? SLGLanguageSqlite.instance.GetLanguage(refData. RoadToConquestDes): string.Empty);
        }

        // 监听任务消息
        void OnUpdateTask(object _obj)
        {
            // Only the row data is refreshed here; the current selection and its description are
            // left unchanged.
            SetItemList();
        }
        #endregion
    }
}
