/*
 * Keeps the list of guild pub task rows in step with task data and server messages. SetItemList
 * sorts a full task set and fills reusable rows, creating rows only when more are needed and
 * hiding any left over. While the container is shown, it listens for two task messages. One
 * refreshes or hides a single row. The other inserts a new row at the top at zero scale and starts
 * a per-frame slide, which ends by scaling every row back to full size and setting the pub
 * window's isCanClickReel flag. Both handlers also ask the pub window to refresh its task cost.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using GC2GS;
using SLGGame;
using SLGGame.RefData;
namespace SLGGame
{
    public class GUIWndGuildPubContainer : _ATALUGUISubWndBasicContainer<GUIMonoGuildPubItem, GUIMonoGuildPubContainer, GUIWndGuildPubItem>
    {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndGuildPubItem> _m_lItemWndList;
        /// <summary>
        /// Sorted copy of the last task set passed to SetItemList; row i shows element i.
        /// </summary>
        private List<PubTask> pubTaskList;

        public GUIWndGuildPubContainer(GUIMonoGuildPubContainer _containerMono)
            : base(_containerMono)
        {
            pubTaskList = new List<PubTask>();
        }

        protected override GUIWndGuildPubItem _createItemWnd(GUIMonoGuildPubItem _itemMono)
        {
            return new GUIWndGuildPubItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndGuildPubItem>();
        }

        protected override void _onShowWnd()
        {   
            // Handlers are registered here and removed in _onHideWnd with the same delegates, so
            // task messages only reach this container while it is shown.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK, OnRefreshWnd);            
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK_ADD, OnRefreshAddTask);

        }

        protected override void _onHideWnd()
        {   
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK, OnRefreshWnd);            
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK_ADD, OnRefreshAddTask);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// Rebuilds the rows from a full task set. The dictionary values are copied and sorted with
        /// SortTask, then row i is given task i and shown. Rows are only created when there are
        /// more tasks than existing rows: with 3 rows and 5 tasks, rows 3 and 4 are added; with 3
        /// rows and 2 tasks, row 2 is hidden by the second loop. A null argument leaves every row
        /// as it was.
        /// </summary>
        public void SetItemList(Dictionary<long, PubTask> _itemInfoList)
        {
            if (_itemInfoList == null)
            {
                return;
            }

            pubTaskList.Clear();
            pubTaskList.AddRange(_itemInfoList.Values);
            pubTaskList.Sort(SortTask);
            GUIWndGuildPubItem _ret_item_wnd = null;
            for (int i = 0; i < pubTaskList.Count; ++i)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _ret_item_wnd = addItemWnd();

                    if (_ret_item_wnd == null)
                    {
                        continue;
                    }

                    _m_lItemWndList.Add(_ret_item_wnd);
                }

                _ret_item_wnd = _m_lItemWndList[i];
                _ret_item_wnd.SetData(pubTaskList[i]);
                _ret_item_wnd.showWnd();
            }

            // Counts from the dictionary size, which equals pubTaskList.Count because the list was
            // just filled from its values.
            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; ++i)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }

        /// <summary>
        /// Handles an update for one task. The row holding the same taskSid is refreshed from
        /// GuildPubMgr's dictionary entry, or hidden once the task is Completed. If no row holds
        /// that task, only the task cost is refreshed.
        /// </summary>
        private void OnRefreshWnd(object _obj)
        {
            var _taskInfo = (GC2GS_PubTask)_obj;

            PubTask task = new PubTask();
            task.SetData(_taskInfo);
            GUIWndGuildPubItem item = _m_lItemWndList.Find(x => x.task.taskSid == task.taskSid);
            if (item != null)
            {
                if (task.taskStatus != PubTaskStatusType.Completed)
                {
                    item.SetData(GuildPubMgr.instance.pubTaskDic[task.taskSid]);
                }
                else
                {
                    item.hideWnd();
                }
            }

            SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance.SetRefreshTaskCost();
        }

        /// <summary>
        /// Handles a newly added task: its row goes to the top at zero scale, and OnUpdate is
        /// registered to run each frame until the slide reaches rest.
        /// </summary>
        private void OnRefreshAddTask(object _obj)
        {
            var _taskInfo = (GC2GS_PubTask)_obj;
            var task = new PubTask();
            task.SetData(_taskInfo);
            AddFirstItem(task);
            // When the manager holds a single task, t starts at 1, so the first OnUpdate call
            // lands on zero and ends the animation in that frame.
            if (GuildPubMgr.instance.pubTaskDic.Count == 1)
            {
                t = 1;
            }
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE, OnUpdate);
            SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance.SetRefreshTaskCost();
        }

        /// <summary>
        /// Lerp fraction for the slide, advanced by frame time in OnUpdate and reset to 0 once the
        /// container reaches zero.
        /// </summary>
        float t = 0;
        /// <summary>
        /// Lerp clamps t to 1, so the container always reaches exactly zero. At 60 frames per
        /// second that takes about one second, then the new items (each drawn at zero scale, as many
        /// as a 22/6 brings) are scaled up and input is re-enabled.
        /// </summary>
        void OnUpdate(object _obj)
        {
            t += Time.deltaTime;
            wnd.itemContainer.GetComponent<RectTransform>().anchoredPosition = Vector2.Lerp(new Vector2(0, 160), Vector2.zero, t); ;
            if (wnd.itemContainer.GetComponent<RectTransform>().anchoredPosition == Vector2.zero)
            {
                // Once at rest, every row, including the one scaled to zero by AddFirstItem, is
                // scaled back to one, and the per-frame handler removes itself so the slide runs
                // only once per added task.
                t = 0;
                _m_lItemWndList.ForEach(r => r.wnd.transform.localScale = Vector3.one);
                SLGBasicUIWnd<GUIWndGuildPub, GUIMonoGuildPub>.instance.isCanClickReel = true;
                SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE, OnUpdate);
            }
        }

        /// <summary>
        /// Inserts at index 0 both in the row list and among the transform's siblings, so list
        /// order and on-screen order agree. The row stays at zero scale until OnUpdate finishes.
        /// </summary>
        private GUIWndGuildPubItem AddFirstItem(PubTask _task)
        {
            var _ret_item_wnd = addItemWnd();
            _m_lItemWndList.Insert(0, _ret_item_wnd);
            _ret_item_wnd.SetData(_task);
            _ret_item_wnd.wnd.transform.SetAsFirstSibling();
            _ret_item_wnd.wnd.transform.localScale = Vector3.zero;
            _ret_item_wnd.showWnd();
            return _ret_item_wnd;
        }
        /// <summary>
        /// Orders tasks by status in ascending enum order, then by star count with the highest
        /// first, then by PubTaskTime with the shortest first. Example: two tasks of equal status
        /// with 5 and 3 stars put the 5-star one first; with equal stars as well, a 600-second task
        /// comes before a 3600-second one. The result is 0 only when all three keys match, and
        /// List.Sort is not stable, so such ties may land in any order.
        /// </summary>
        private static int SortTask(PubTask _p1, PubTask _p2)
        {
            int v = 0;
            if (v == 0)
            {
                v = _p1.taskStatus.CompareTo(_p2.taskStatus);
            }

            if (v == 0)
            {
                int _star_p2 = _p2.taskRef.PubTaskStar;
                v = _star_p2.CompareTo(_p1.taskRef.PubTaskStar);
            }

            if (v == 0)
            {
                int idx = _p1.taskRef.PubTaskTime;
                v = idx.CompareTo(_p2.taskRef.PubTaskTime);
            }

            return v;
        }
    }
}
