/*
 * Shows the altar activity's score stages as a pool of GUIWndSubActivityIntegralItem sub-windows
 * and lets the player fetch one ready stage. Showing the window refreshes it at once, and it
 * refreshes again on every ACTIVITY_DRAW_SCORE message until it is hidden. Refresh picks an altar,
 * sizes the pool to that altar's stage count and stores the first ready stage in fetchIndex. The
 * fetch button sends fetchIndex to the server.
 */
using System.Collections.Generic;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// Lists the score stages of the altar activity (the reward doc of its altars) with the
    /// player's altar score; stage states come from ActivityMgr.activityAltarStateList
    /// (0 not reached, 1 ready, 2 fetched).
    /// </summary>
    public partial class GUIWndActivityAltarReward :
        SLGBasicUIWnd<GUIWndActivityAltarReward, GUIMonoActivityAltarReward>
    {
        private ActivityGroup activityData;
        /// <summary>
        /// Refresh grows this list but never shrinks it; surplus entries are hidden, and every
        /// entry is discarded in _onDiscard.
        /// </summary>
        private List<GUIWndSubActivityIntegralItem> _m_lItemWndList;
        /// <summary> the first stage ready to fetch, -1 when none </summary>
        private int fetchIndex;

        public GUIWndActivityAltarReward() : base(EALUIWndLayer.NORMAL)
        {
            _m_lItemWndList = new List<GUIWndSubActivityIntegralItem>();
            // Starts at -1 so that a fetch click before the first Refresh sends nothing.
            fetchIndex = -1;
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoActivityAltarReward.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoActivityAltarReward.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnFetch, OnClickFetch);
        }

        protected override void _onShowWnd()
        {
            // Refresh runs once before the message is registered, so the window shows current data
            // at once; later updates come through the message.
            Refresh(null);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_DRAW_SCORE, Refresh);
        }

        protected override void _onHideWnd()
        {
            // Matches the registration in _onShowWnd, so a hidden window no longer refreshes.
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_DRAW_SCORE, Refresh);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].discard();
            }
            _m_lItemWndList.Clear();
        }

        /// <summary>
        /// Opens on the given altar activity.
        /// </summary>
        public void OpenWnd(ActivityGroup _activityData)
        {
            activityData = _activityData;
            showWnd();
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickFetch(GameObject _go)
        {
            // fetchIndex is -1 when no stage has state 1, so nothing is sent.
            if (fetchIndex < 0)
            {
                return;
            }
            var _mes = new GC2GS.p028_ActivityOp.GC2GS_028_022_ActivityAltarFetch();
            _mes.setIndex(fetchIndex);
            WCGGSClientListener.instance.sendMesByLog(_mes);
        }

        /// <summary>
        /// The stages are read from the altar of the active door, or from any altar when that door
        /// has none; all altars of one activity carry the same reward id.
        /// </summary>
        private void Refresh(object _obj)
        {
            ActivityMgr mgr = Singleton<ActivityMgr>.instance;
            ActivityAltar altar = null;
            // When drawDoorType has no entry, the first altar the dictionary enumerates is used;
            // if the dictionary is empty, altar stays null and stageCount becomes 0.
            if (!mgr.activityAltarDic.TryGetValue(mgr.drawDoorType, out altar))
            {
                foreach (var item in mgr.activityAltarDic.Values)
                {
                    altar = item;
                    break;
                }
            }

            int stageCount = (altar == null) ? 0 : altar.rewardRef.RewardListLength;
            for (int i = 0; i < stageCount; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _m_lItemWndList.Add(addItemWnd());
                }
                // Each item gets the shared reward ref, its stage index and the current score.
                _m_lItemWndList[i].SetData(altar.rewardRef, i, mgr.activityAltarScore);
                _m_lItemWndList[i].showWnd();
            }
            // Surplus items stay in the pool, hidden: with 3 stages and 5 pooled items, items 3
            // and 4 are hidden, not discarded.
            for (int i = stageCount; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }

            // IndexOf returns the first index holding 1: states [2, 1, 1, 0] give 1, while [2, 0]
            // give -1, which also hides the fetch button.
            fetchIndex = mgr.activityAltarStateList.IndexOf(1);
            ALUGUICommon.setLabelTxt(wnd.txtScore, mgr.activityAltarScore);
            ALUGUICommon.setGameObjEnable(wnd.btnFetch, fetchIndex >= 0);
        }

        private GUIWndSubActivityIntegralItem addItemWnd()
        {
            GUIMonoSubActivityIntegralItem _mono_wnd = GameObject.Instantiate<GUIMonoSubActivityIntegralItem>(wnd.monoIntergralReward);
            // The clone's scale is read before reparenting and written back afterwards, because
            // SetParent keeps the world transform by default and can change localScale.
            Vector3 _vec_scale = _mono_wnd.transform.localScale;
            GUIWndSubActivityIntegralItem _gui_wnd = new GUIWndSubActivityIntegralItem(_mono_wnd);
            _gui_wnd.wnd.transform.SetParent(wnd.goParent.transform);
            _gui_wnd.wnd.transform.localPosition = Vector3.zero;
            _gui_wnd.wnd.transform.localScale = _vec_scale;
            return _gui_wnd;
        }
    }
}
