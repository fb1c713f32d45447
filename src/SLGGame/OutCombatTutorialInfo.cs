/*
 * Keeps the out-of-combat tutorial progress and picks the next tutorial to show. _makeData and
 * _readData turn the local id list into bytes and back through OutCombatTutorialData, for the base
 * class's save and load. Completion checks and marks go through the TutorialMgr singleton, and
 * saveData runs after new marks. getReadyTutorial walks TutorialMgr's tutorial list in order. It
 * returns the first entry that fits the current stage, scene and view and the main window's state.
 */
namespace SLGGame {
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class OutCombatTutorialInfo : _AWCGRemarkInfo {
        private List<long> _m_lFinishIdList;

        public OutCombatTutorialInfo()
            : base(EWCGClientDataType.OUT_COMBAT_TUTORIAL) {
            this._m_lFinishIdList = new List<long>();
        }

        /// <summary>
        /// Each stored id is copied into a fresh packet and encoded with makePackage, so there are
        /// no leading header bytes.
        /// </summary>
        protected override byte[] _makeData() {
            Common.OutCombatTutorialData data = new Common.OutCombatTutorialData();
            for (int i = 0; i < this._m_lFinishIdList.Count; i++) {
                data.addFinishList(this._m_lFinishIdList[i]);
            }
            return data.makePackage();
        }

        /// <summary>
        /// The list is cleared first, so a load replaces earlier content. Null or empty data leaves
        /// the list empty instead of failing.
        /// </summary>
        protected override void _readData(byte[] _data) {
            this._m_lFinishIdList.Clear();
            if ((_data != null) && (_data.Length != 0)) {
                Common.OutCombatTutorialData data = new Common.OutCombatTutorialData();
                data.readPackage(_data);
                this._m_lFinishIdList.AddRange(data.getFinishList());
            }
        }

        /// <summary>
        /// This returns the first entry in list order that is not disabled and not done. The entry
        /// must also pass one more test: either tutorialBattleToggle is set, or its first end
        /// node's stage is neither GUIDE nor TUTORIAL. That test reads end_node_id[0], so each
        /// entry needs at least one end node.
        /// </summary>
        public WCGOutCombatTutorialRef getReadyTutorial() {
            WCGOutCombatTutorialRef ref2 = null;
            WCGTutorialNodeID checkID = new WCGTutorialNodeID(_ATWCGBasicGameStage.curWCGGameStageType, _AWCGBasicUIScene.curWCGUISceneType, _AWCGBasicUIScene.curWCGUIViewType);
            for (int i = 0; i < Singleton<TutorialMgr>.instance.outCombatTutorialList.Count; i++) {
                ref2 = Singleton<TutorialMgr>.instance.outCombatTutorialList[i];
                if (!ref2.is_disenable && (!this.isTutorialDone(ref2._refId) && (Singleton<TutorialMgr>.instance.tutorialBattleToggle || ((ref2.end_node_id[0].eStageType != SLGStageType.GUIDE) && (ref2.end_node_id[0].eStageType != SLGStageType.TUTORIAL))))) {
                    // A disabled condition group skips the entry. When the group is null or has no
                    // conditions, the node checks below are skipped and the entry is returned at
                    // once.
                    if (!Singleton<WCGTutorialConditionDeal>.instance.IsEnable(ref2.condition_group_obj)) {
                        continue;
                    }
                    if ((ref2.condition_group_obj != null) && ref2.condition_group_obj.hasCondition()) {
                        // isAtEndNode starts true when the first end node's stage is NONE and the
                        // current view is MAINCITY or WORLDMAP. It otherwise becomes true if any
                        // end node equals the current node, compared field by field through ==.
                        bool isAtEndNode = (ref2.end_node_id[0].eStageType == SLGStageType.NONE) && ((checkID.eViewType == SLGUIViewType.MAINCITY) || (checkID.eViewType == SLGUIViewType.WORLDMAP));
                        int nodeIndex = 0;
                        while (nodeIndex < ref2.end_node_id.Count) {
                            if (ref2.end_node_id[nodeIndex] == checkID) {
                                isAtEndNode = true;
                                break;
                            }
                            nodeIndex++;
                        }
                        // Two cases cancel a match. If the main window reports it is shown while
                        // its GameObject is inactive, nothing matches. Otherwise, in MAINCITY or
                        // WORLDMAP the top of the UI context stack must be the main window's name,
                        // or the entry is skipped.
                        if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow && ((SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd != null) && !SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.gameObject.activeSelf)) {
                            isAtEndNode = false;
                        } else {
                            if ((checkID.eViewType == SLGUIViewType.MAINCITY) || (checkID.eViewType == SLGUIViewType.WORLDMAP)) {
                                if (!SlgUIMgr.instance.UiContext.Peek().Equals(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UIName)) {
                                    isAtEndNode = false;
                                    continue;
                                }
                            }
                        }
                        if (!isAtEndNode) {
                            continue;
                        }
                    }
                    return ref2;
                }
            }
            return null;
        }

        /// <summary>
        /// This marks and saves only when the id is not done yet, so repeated calls cause no extra
        /// saves.
        /// </summary>
        public void setTutorialEnd(long _id) {
            if (!this.isTutorialDone(_id)) {
                this._setTutorialDone(_id);
                base.saveData();
            }
        }

        /// <summary>
        /// A batch saves at most once. For example, ids [3, 7] with 3 already done give
        /// newlyDoneCount 1, mark 7 and save once. If all ids are already done, nothing is saved.
        /// </summary>
        public void setTutorialEnd(List<long> _ids) {
            int newlyDoneCount = 0;
            for (int i = 0; i < _ids.Count; i++) {
                if (!this.isTutorialDone(_ids[i])) {
                    newlyDoneCount++;
                    this._setTutorialDone(_ids[i]);
                }
            }
            if (newlyDoneCount > 0) {
                base.saveData();
            }
        }

        public void resetAllTutorial() {
            Singleton<TutorialMgr>.instance.ResetTutorial();
        }

        /// <summary>
        /// The answer comes from TutorialMgr, not from the local id list.
        /// </summary>
        public bool isTutorialDone(long _id) {
            return Singleton<TutorialMgr>.instance.GetTutorialInfo(_id);
        }

        /// <summary>
        /// This reads the local list as a bit set: id / 64 picks the long and id % 64 picks the
        /// bit. For example, id 70 gives long index 1 and bit 6 (mask 64). Ids above 0x400 count as
        /// done. An id whose long index is past the end of the list counts as not done.
        /// </summary>
        protected bool _isTutorialDone(long _id) {
            if (_id > 0x400L) {
                return true;
            }
            int longIndex = ((int) _id) / 0x40;
            int bitIndex = ((int) _id) % 0x40;
            if (this._m_lFinishIdList.Count <= longIndex) {
                return false;
            }
            return ((this._m_lFinishIdList[longIndex] & (1L << bitIndex)) > 0L);
        }

        /// <summary>
        /// The mark is recorded in TutorialMgr only; the local id list stays unchanged until the
        /// next _readData.
        /// </summary>
        protected void _setTutorialDone(long _id) {
            Singleton<TutorialMgr>.instance.AddTutorialInfo(_id, true);
        }
    }
}
