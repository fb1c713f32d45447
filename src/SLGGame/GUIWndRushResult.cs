/*
 * Shows the results of a batch of repeated battles: one row per reward group, revealed one after
 * another by queued tasks while the scroll view is tweened to its bottom, followed by an
 * extra-reward panel. OpenWnd stores the two lists and shows the window. The show hook bumps
 * serialize and calls SetData, which queues the reveal tasks. Every queued task carries the
 * serialize value current when it was queued and runs only if that value still matches, so tasks
 * left from an earlier showing do nothing. A close click during the reveal sets isFinish and shows
 * everything at once; a later click, or one after the extra-reward tween has run, hides the
 * window.
 */
using System.Collections.Generic;
using GC2GS;
using GarvaFen;
using UnityEngine;
using DG.Tweening;

namespace SLGGame
{
    public partial class GUIWndRushResult : SLGBasicUIWnd<GUIWndRushResult, GUIMonoRushResult>
    {
        public partial class RushResultMonoTask : _IALBaseMonoTask
        {
            /// <summary>
            /// Stores the serial of the showing that queued this task, to be compared with the
            /// window's current Serialize when the task runs.
            /// </summary>
            public RushResultMonoTask(int _serial, System.Action _delegate)
            {
                serial = _serial;
                _m_dAction = _delegate;
            }
            /// <summary>
            /// Runs the action only when the serial still matches the current showing. It then
            /// drops the delegate either way, so a second call does nothing and the closure is
            /// released.
            /// </summary>
            public void deal()
            {
                if (GUIWndRushResult.instance.Serialize == serial)
                {
                    _m_dAction?.Invoke();
                }

                _m_dAction = null;
            }
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoRushResult.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoRushResult.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Incremented on every show; RushResultMonoTask compares its stored serial with this to
        /// ignore tasks from an earlier showing.
        /// </summary>
        public int Serialize
        {
            get { return serialize; }
        }

        public GUIWndRushResult() : base(EALUIWndLayer.ADDITION)
        {
        }

        /// <summary>
        /// Wraps each prebuilt mono row in a GUIWndSubRushResult and hides it, so
        /// monoItemList.Count sets how many reward groups can be shown. Extra reward items are
        /// created later, on demand.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_lItemList = new List<GUIWndSubRushResult>();
            for (int i = 0; i < wnd.monoItemList.Count; i++)
            {
                GUIWndSubRushResult temp = new GUIWndSubRushResult(wnd.monoItemList[i]);
                temp.hideWnd();
                _m_lItemList.Add(temp);
            }
            _m_lExtraItemList = new List<GUIWndBackpackItem>();

            ALUGUICommon.setGameObjDisable(wnd.goExtraReward);

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // Must come before SetData so the tasks it queues capture the new serial, and any
            // tasks still pending from the previous showing fail their check.
            ++serialize;
            SetData();
        }
        protected override void _onHideWnd()
        {
            for (int i = 0; i < _m_lItemList.Count; i++)
            {
                _m_lItemList[i].hideWnd();
            }

            ALUGUICommon.setGameObjDisable(wnd.goExtraReward);
            // Resets the scroll to the top (1) so the next reveal tweens down from the start.
            wnd.scrollRect.verticalNormalizedPosition = 1;
        }
        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
        }

        #region custom code

        void OnClickClose(GameObject _go)
        {
            // isAniEnd is only set inside the extra-reward tween setter. With no extra rewards,
            // the first click always takes the skip branch below and only a second click closes.
            if (isFinish || isAniEnd)
            {
                hideWnd();
                return;
            }
            // Set first so reveal tasks still pending return early, and running tweens write 0
            // instead of their own value.
            isFinish = true;
            for (int i = 0; i < _m_lItemList.Count; i++)
            {
                _m_lItemList[i].hideWnd();
            }

            for (int i = 0; i < rewardList.Count; i++)
            {
                _m_lItemList[i].SetData(i + 1, rewardList[i].getItemList());
                _m_lItemList[i].showWnd();
            }
            SetExtraReward();
            ALUGUICommon.setGameObjEnable(wnd.goExtraReward);
            // The jump to the bottom is queued for the next frame under the current serial, so it
            // is dropped if the window is shown again before it runs.
            int temp = serialize;
            ALMonoTaskMgr.instance.addNextFrameTask(new RushResultMonoTask(temp, ()=> 
            {
                wnd.scrollRect.verticalNormalizedPosition = 0;
            }));
        }

        /// <summary>
        /// The lists are stored before showWnd because the show hook reads them through SetData.
        /// rewardList may hold no more groups than monoItemList had rows.
        /// </summary>
        public void OpenWnd(List<GC2GS_ItemGroup> _rewardList, List<GC2GS_ItemInfo> _extraRewardList)
        {
            rewardList = _rewardList;
            extraRewardList = _extraRewardList;


            showWnd();
        }

        void SetData()
        {
            isFinish = false;
            isAniEnd = false;
            for (int i = 0; i < _m_lItemList.Count; i++)
            {
                _m_lItemList[i].hideWnd();
            }

            // Each group passes temp / wnd.relativeTime, which grows with the index, so groups are
            // queued in order. temp copies i so each closure reveals its own row.
            for (int i = 0; i < rewardList.Count; i++)
            {
                int temp = i;
                _m_lItemList[i].SetData(i + 1, rewardList[i].getItemList());
                int serial = serialize;
                ALMonoTaskMgr.instance.addMonoTask(new RushResultMonoTask(serial, ()=>
                {
                    if (isFinish)
                    {
                        return;
                    }
                    // A frame after the row is shown, the tween moves verticalNormalizedPosition
                    // from its current value to 0 over 0.5 seconds. If isFinish is set meanwhile,
                    // the setter writes 0 instead.
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(()=> 
                    {
                        DOTween.To(() => { return wnd.scrollRect.verticalNormalizedPosition; }, x => { if (isFinish) { wnd.scrollRect.verticalNormalizedPosition = 0; } else { wnd.scrollRect.verticalNormalizedPosition = x; } }, 0, 0.5f);
                    }));
                    _m_lItemList[temp].showWnd();
                }), temp / wnd.relativeTime);                
            }

            // Extra items are filled now, but their panel stays disabled until the task below
            // runs. That task uses rewardList.Count / relativeTime, the value that follows the
            // last group's.
            SetExtraReward();
            if (extraRewardList.Count > 0)
            {
                int serial = serialize;
                ALMonoTaskMgr.instance.addMonoTask(new RushResultMonoTask(serial, () => 
                {
                    if (isFinish)
                    {
                        return;
                    }                    
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(()=> 
                    {
                        // This is the only place isAniEnd becomes true, which lets the next close
                        // click hide the window directly.
                        DOTween.To(() => { return wnd.scrollRect.verticalNormalizedPosition; }, x => { if (isFinish) { wnd.scrollRect.verticalNormalizedPosition = 0; } else { wnd.scrollRect.verticalNormalizedPosition = x; } isAniEnd = true; }, 0, 0.5f);
                    }));
                    ALUGUICommon.setGameObjEnable(wnd.goExtraReward);
                }), rewardList.Count / wnd.relativeTime);
                
            }
        }

        void OnClickItem(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }

        GUIWndBackpackItem addItemWnd()
        {
            // Local scale is read from the fresh copy before SetParent and written back after it.
            // SetParent by default keeps the world transform and can therefore change the local
            // scale.
            GUIMonoBackpackItem monoItem = GameObject.Instantiate(wnd.monoExtraItem);
            Vector3 itemScale = monoItem.transform.localScale;
            GUIWndBackpackItem wndItem = new GUIWndBackpackItem(monoItem);
            wndItem.wnd.transform.SetParent(wnd.goExtraParent.transform);
            wndItem.wnd.transform.localPosition = Vector3.zero;
            wndItem.wnd.transform.localScale = itemScale;
            wndItem.showWnd();
            wndItem._m_dClickItemDelegate = OnClickItem;
            return wndItem;
        }

        /// <summary>
        /// Reuses pooled backpack items by index, creates one only when the list outgrows the pool,
        /// and hides the surplus. For example, a pool of 4 with 2 extra rewards fills slots 0 and 1
        /// and hides 2 and 3.
        /// </summary>
        void SetExtraReward()
        {
            GUIWndBackpackItem tempItem = null;
            for (int i = 0; i < extraRewardList.Count; i++)
            {
                if (i >= _m_lExtraItemList.Count)
                {
                    tempItem = addItemWnd();
                    if (null == tempItem)
                    {
                        continue;
                    }
                    _m_lExtraItemList.Add(tempItem);
                }
                tempItem = _m_lExtraItemList[i];
                tempItem.SetItemData(new ItemReward(extraRewardList[i]), false, true, true);
                tempItem.showWnd();
            }
            for (int i = extraRewardList.Count; i < _m_lExtraItemList.Count; ++i)
            {
                _m_lExtraItemList[i].hideWnd();
            }
        }
        #endregion
    }
}
