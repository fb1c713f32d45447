/*
 * Builds a directed graph of UI locations from the tutorial edge table and uses it to guide the
 * player from where they are to the location a scene tutorial needs. init turns TutorialMgr's edge
 * list into nodes and edges once. findPath runs a breadth-first search over that graph, and
 * _doTutorial shows either the tutorial itself or the first step of the route toward it. Message
 * handlers registered in the constructor drive the flow: a trigger picks a ready tutorial, and
 * marking tutorials done retriggers on the next frame. Quit and complete-all clear the current
 * tutorial and its overlay scenes. _m_trCurTutorial is the shared state that tells a trigger to
 * resume instead of choosing again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame {
/// <summary>
/// 新教程系统管理器
/// </summary>
public class WCGOutCombatTutorialMgr : Singleton<WCGOutCombatTutorialMgr> {

    /// <summary>
    /// 教程节点
    /// </summary>
    public class TutoriaNode {

        private WCGTutorialNodeID nodeId;
        private List<TutoriaEdge> edgeList;
        /// <summary>
        /// Scratch state for findPath: the node this one was reached from, and its hop count from
        /// the start, where -1 means not yet reached.
        /// </summary>
        private TutoriaNode _m_tnTmpSrcNode;
        private int _m_iCurLen;

        public TutoriaNode(WCGTutorialNodeID _nodeId) {
            nodeId = _nodeId;
            edgeList = new List<TutoriaEdge>();
            _m_tnTmpSrcNode = null;
            _m_iCurLen = 0;
        }

        public WCGTutorialNodeID NodeId { get { return nodeId; } }
        public List<TutoriaEdge> EdgeList { get { return edgeList; } }
        public void setLen(TutoriaNode _srcNode, int _len) { _m_tnTmpSrcNode = _srcNode; _m_iCurLen = _len; }
        /// <summary>
        /// -1 marks the node unvisited for the search. The constructor starts at 0, so findPath
        /// must call this on every node before searching.
        /// </summary>
        public void resetCalInfo() { _m_tnTmpSrcNode = null; _m_iCurLen = -1; }
        public TutoriaNode tmpSrcNode { get { return _m_tnTmpSrcNode; } }
        public int curLen { get { return _m_iCurLen; } }
        public TutoriaEdge findEdge(WCGTutorialNodeID _targetId)
        {
            // Returns the first outgoing edge that ends at the given id, or null if there is none.
            return edgeList.Find(item => item.EdgeRef.end_node_id == _targetId);
        }

        public override string ToString() {
            return string.Format("nodeId:  {0},  edgeList.Count:  {1}",
                                 nodeId, edgeList.Count);
        }
    }
	
	/// <summary>
	/// Directed edge holding its table row (tutorial_info and end id) together with the resolved
	/// target node.
	/// </summary>
	public class TutoriaEdge {

        private WCGTutoriaEdgeRef _m_erEdgeRef;
        private TutoriaNode _m_tTargetNode;

        public TutoriaEdge(WCGTutoriaEdgeRef _edgeRef, TutoriaNode _targetNode) {
            _m_erEdgeRef = _edgeRef;
            _m_tTargetNode = _targetNode;
        }

        public WCGTutoriaEdgeRef EdgeRef { get { return _m_erEdgeRef; } }
        public TutoriaNode targetNode { get { return _m_tTargetNode; } }
    }
	
	//
	//  成员变量
	//
	
    // 节点链表
    private List<TutoriaNode> _m_lNodeList;

    // 是否是被初始化过的
    private bool _m_bIsInit;

    // 当前教程
    private WCGOutCombatTutorialRef _m_trCurTutorial;
	
	//
	//	成员函数
	//
	
    public WCGOutCombatTutorialMgr() {
        _m_lNodeList = new List<TutoriaNode>();
        _m_bIsInit = false;
        _m_trCurTutorial = null;

        // 注册消息
        SlgMsgSend.RegisterMsg(SlgMsgType.TRIGGER_TUTORIAL, _onTriggerTutorial);
        SlgMsgSend.RegisterMsg(SlgMsgType.SET_TUTORIAL_DONE, _onSetTutorialDone);

        SlgMsgSend.RegisterMsg(SlgMsgType.COMPLETE_ALL_TUTORIAL, _onCompleteAllTutorial);
        SlgMsgSend.RegisterMsg(SlgMsgType.RESET_ALL_TUTORIAL, _onResetAllTutorial);
        SlgMsgSend.RegisterMsg(SlgMsgType.QUIT_CURRENT_TUTORIAL, _onQuitCurrentTutorial);
    }
	
	public WCGOutCombatTutorialRef curTutorial { get { return _m_trCurTutorial; } }
	
	// 查找指定id的节点
    public TutoriaNode findNode(WCGTutorialNodeID _nodeId) {
        // Linear scan by id that returns the first match; init creates at most one node per id.
        TutoriaNode node = null;
        for (int i = 0; i < _m_lNodeList.Count; i++) {
            node = _m_lNodeList[i];
            if (node.NodeId == _nodeId) {
                return node;
            }
        }

        return null;
    }
	
	// 根据教程边数据建立节点和边
	public void init() {
        try {
            if (_m_bIsInit) {
                return;
            }
            // The flag is set before the graph is built, so a later call returns at once even if
            // building threw partway through.
            _m_bIsInit = true;
            _m_lNodeList.Clear();

            WCGTutoriaEdgeRef edgeRef = null;
            // Missing reference data is only logged; building still proceeds with whatever
            // tutorialEdgeList holds.
            if (!SLGGame.RefData.CLRefDataModule.Inited) {
                Debug.LogErrorFormat("异常情况：WCGOutCombatTutorialMgr初始化时,CLRefDataModule没有完成初始化!");
            }

            // 先建立所有节点
            for (int i = 0; i < Singleton<TutorialMgr>.instance.tutorialEdgeList.Count; i++) {
                // First pass: every start id and every end id gets exactly one node, so the second
                // pass can resolve edge targets by id.
                edgeRef = Singleton<TutorialMgr>.instance.tutorialEdgeList[i];
                TutoriaNode node = findNode(edgeRef.start_node_id);
                if (node == null) {
                    node = new TutoriaNode(edgeRef.start_node_id);
                    _m_lNodeList.Add(node);
                }
                node = findNode(edgeRef.end_node_id);
                if (node == null) {
                    node = new TutoriaNode(edgeRef.end_node_id);
                    _m_lNodeList.Add(node);
                }
            }

            // 再为起点节点添加边
            for (int i = 0; i < Singleton<TutorialMgr>.instance.tutorialEdgeList.Count; i++) {
                edgeRef = Singleton<TutorialMgr>.instance.tutorialEdgeList[i];
                TutoriaNode startNode = findNode(edgeRef.start_node_id);
                if (startNode == null) {
                    startNode = new TutoriaNode(edgeRef.start_node_id);
                    _m_lNodeList.Add(startNode);
                }
                // The end node was created in the first pass, so this lookup gives the edge a real
                // target node.
                startNode.EdgeList.Add(new TutoriaEdge(edgeRef, findNode(edgeRef.end_node_id)));
            }
        } catch (Exception ex) {
            // Any exception ends building with only a log, and the graph may then be partial.
            Debug.LogErrorFormat("WCGOutCombatTutorialMgr init exception message:{0}", ex.Message);
        }
	}

	/// <summary>
	/// 清理当前教程状态
	/// </summary>
    public void clear() {
        _m_trCurTutorial = null;
        // Unlike _onQuitCurrentTutorial, this runs whether or not a tutorial is current, and it
        // also closes the game's in-tutorial state.
        Singleton<WCGGame>.instance.closeIsInTutorial();
        if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.isEntered) {
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.quitScene();
        }
        if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.isEntered) {
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.quitScene();
        }
    }

    /// <summary>
    /// 找到起点到终点的边的集合
    /// </summary>
    public List<TutoriaEdge> findPath(WCGTutorialNodeID _start, WCGTutorialNodeID _end) {
		// Every node's search state is reset first, so lengths from an earlier call do not mark
		// nodes as already reached.
		for (int i = 0; i < _m_lNodeList.Count; i++)
            _m_lNodeList[i].resetCalInfo();
		
        var nodeQueue = new List<TutoriaNode>();

        TutoriaNode node = null;
        // 开始节点长度为0
        node = findNode(_start);
        // 如果没有找到开始节点返回空
        if (node == null) {
            return null;
        }
        // The start node has no source node, and that is what ends the backtracking loop below.
        node.setLen(null, 0);
        nodeQueue.Add(node);

        // 记录最后一个的node

        int index = 0;
        // lastNode will be the node whose edge reaches _end, not the _end node itself.
        TutoriaNode lastNode = null;

        // 广度优先遍历，计算各节点到起点的长度
        while (index < nodeQueue.Count) {

            node = nodeQueue[index];
            if (node == null) {
                continue;
            }

            // 为尚未计算长度的子节点设置长度
            TutoriaEdge tmpEdge = null;
            for (int i = 0; i < node.EdgeList.Count; i++) {
                tmpEdge = node.EdgeList[i];

                if (tmpEdge == null) {
                    continue;
                }

                // 已经有展开的话，不重复展开
                if (0 <= tmpEdge.targetNode.curLen) {
                    continue;
                }

                // 做展开
                tmpEdge.targetNode.setLen(node, node.curLen + 1);

                // 如果当前边指向终点，记录并跳出，不向下寻找
                if (tmpEdge.EdgeRef.end_node_id == _end) {
                    // The end node is never queued. The break below only leaves the edge loop; the
                    // check after the loop leaves the outer one.
                    lastNode = node;
                    break;
                } else {
                    nodeQueue.Add(tmpEdge.targetNode);
                }
            }

            // 如果找到终点，就跳出
            if (lastNode != null) {
                break;
            }

            index++;
        }

        if (lastNode == null) {
            return null;
        }

        // 根据来源节点向上回溯，然后按照顺序返回。
        List<TutoriaEdge> lReturn = new List<TutoriaEdge>();
        node = lastNode;
        WCGTutorialNodeID enodeId = _end;
        // Worked example: edges A->B and B->C, start A, end C. The search gives B length 1 from A,
        // then reaches C from B, so lastNode is B. Backtracking inserts B->C, moves to A and
        // inserts A->B before it, giving [A->B, B->C]. A has no source, so the loop stops.
        while (node != null) {
            if (node.curLen < 0 && node.tmpSrcNode != null) {
                break;
            }

            lReturn.Insert(0, node.findEdge(enodeId));
            enodeId = node.NodeId;
            node = node.tmpSrcNode;
        }

        return lReturn;
    }
	
	public bool GetHavePath(WCGTutorialNodeID _start, WCGTutorialNodeID _end) {
		// The current location comes from the live stage, scene and view and is used only for the
		// shortcut below; the search itself starts from _start.
		WCGTutorialNodeID startNode = new WCGTutorialNodeID(_ATWCGBasicGameStage.curWCGGameStageType,
			                              _AWCGBasicUIScene.curWCGUISceneType,
			                              _AWCGBasicUIScene.curWCGUIViewType);
		
		// Any main-stage destination counts as reachable while the player is in the main city or
		// world map, without any search.
		if (_end.eStageType == SLGStageType.MAIN) {
			if (startNode.eViewType == SLGUIViewType.MAINCITY || startNode.eViewType == SLGUIViewType.WORLDMAP) {
				return true;
			}
		}
        List<TutoriaEdge> lPath = findPath(_start, _end);
        if (lPath == null || lPath.Count == 0) {
            return false;
        }
        return true;
    }

    /// <summary>
    /// Returns true only when something was shown. That is the tutorial itself if the player
    /// already stands at one of its end nodes, or otherwise the first edge's guide toward its first
    /// end node.
    /// </summary>
    private bool _doTutorial(WCGOutCombatTutorialRef _tutorialRef) {
        if (_tutorialRef == null) {
            return false;
        }

        WCGTutorialNodeID startNode = new WCGTutorialNodeID(_ATWCGBasicGameStage.curWCGGameStageType,
                                                     _AWCGBasicUIScene.curWCGUISceneType,
                                                     _AWCGBasicUIScene.curWCGUIViewType);

        // Standing in the main city or world map counts as being at the end when the first end
        // node is on the main stage. Otherwise the current location must equal one of the end
        // nodes. The list is read at index 0 without a check, so it must not be empty.
        bool bInDataEnd = _tutorialRef.end_node_id[0].eStageType == SLGStageType.MAIN && (startNode.eViewType == SLGUIViewType.MAINCITY || startNode.eViewType == SLGUIViewType.WORLDMAP);
        if (!bInDataEnd) {
            for (int i = 0; i < _tutorialRef.end_node_id.Count; i++) {
                if (_tutorialRef.end_node_id[i] == startNode) {
                    bInDataEnd = true;
                    break;
                }
            }
        }
        // Nothing is shown while the main window is marked as shown but its object is inactive.
        if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow && SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd != null && !SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.gameObject.activeSelf) {
            return false;
        }

        if (startNode.eViewType == SLGUIViewType.MAINCITY || startNode.eViewType == SLGUIViewType.WORLDMAP) {
            // In the main city or world map, the main window must be on top of the UI stack, so a
            // tutorial does not start over another open window.
            if (!SlgUIMgr.instance.UiContext.Peek().Equals(SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.UIName)) {
                return false;
            }
        }

        // The index is recorded before either branch, even when the path search then fails.
        Singleton<TutorialMgr>.instance.curTutorialIndex = _tutorialRef.id;

        // 如果当前已处于终点节点，直接显示教程，否则寻路
        if (bInDataEnd) {
            Singleton<TutorialMgr>.instance.curTutorialType = EWCGMivitoPHPEventIndex.TUTORIAL;
            
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.showTutorial(_tutorialRef.tutorial_info);
            return true;
        } else {
            // Only the first edge's guide is shown. Each call recomputes the route from the
            // current location, so resuming later continues from wherever the player is.
            List<TutoriaEdge> lPath = findPath(startNode, _tutorialRef.end_node_id[0]);
            if (lPath == null || lPath.Count == 0) {
                return false;
            }
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.showTutorial(lPath[0].EdgeRef.tutorial_info);
            return true;
        }
    }

    /// <summary>
    /// 教程后续操作
    /// </summary>
    public void AfterTutorial() {
        // 如果有章节回调则执行
        if (Singleton<TutorialMgr>.instance.chapterAction != null) {
            // The callback is cleared after it runs, so it fires at most once per assignment.
            Singleton<TutorialMgr>.instance.chapterAction();
            Singleton<TutorialMgr>.instance.chapterAction = null;
        }
    }

    private void _onTriggerTutorial(object _objs) {
        // When nothing will show, the blank mask is closed and AfterTutorial runs any pending
        // chapter callback. A successfully triggered dialogue leaves both alone.
        if (!Singleton<TutorialMgr>.instance.tutorialToggle) {
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
            AfterTutorial();
            return;
        }
        if (Singleton<WCGGame>.instance.isInTutorial) {
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
            AfterTutorial();
            return;
        }

        // A current tutorial is resumed, not replaced. AfterTutorial runs first, and the result of
        // _doTutorial is ignored, so the mask is not closed on this path.
        if (_m_trCurTutorial != null) {
            //直接继续当前教程
            AfterTutorial();
            _doTutorial(_m_trCurTutorial);
            return;
        }

        OutCombatTutorialInfo tutorialInfo = Singleton<WCGRemarkSysMgr>.instance.getTutorialInfo();
        if (tutorialInfo == null) {
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
            AfterTutorial();
            return;
        }

        if (!Singleton<TutorialMgr>.instance.TriggerDialogueTutorial()) {
            //触发对话教程，触发失败则执行情景教程，仍失败则执行选项教程。
            _m_trCurTutorial = tutorialInfo.getReadyTutorial();
            // On failure the current tutorial is cleared, so the next trigger chooses again
            // instead of resuming it.
            if (_m_trCurTutorial == null || !_doTutorial(_m_trCurTutorial)) {
                _m_trCurTutorial = null;
                SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
                AfterTutorial();
                Singleton<TutorialMgr>.instance.TriggerOptionTutorial();
            }
        }
    }

    private void _onSetTutorialDone(object _objs) {
        // The payload must be a SlgMsgListLong; any other object makes this cast throw.
        SlgMsgListLong lMsg = (SlgMsgListLong)_objs;
        List<long> lTutorialIds = lMsg.value;
        if (lTutorialIds == null) {
            return;
        }

        OutCombatTutorialInfo tutorialInfo = Singleton<WCGRemarkSysMgr>.instance.getTutorialInfo();
        if (tutorialInfo == null) {
            return;
        }

        for (int i = 0; i < lTutorialIds.Count; i++) {
            // Zero ids are skipped and are not recorded as done.
            if (lTutorialIds[i] == 0) {
                continue;
            }
            Singleton<TutorialMgr>.instance.AddTutorialInfo(lTutorialIds[i], true);
        }

        // Clearing the current tutorial makes the retrigger below choose the next ready one
        // instead of resuming this one.
        _m_trCurTutorial = null;

        // 执行后续操作
        // 延迟到下一帧执行，等待原界面关闭
		GarvaFen.ALMonoTaskMgr.instance.addNextFrameTask(new GarvaFen.ALCommonActionMonoTask(() =>
            {
				// The mask is reopened before retriggering, since _onTriggerTutorial closes it on
				// every path that ends up showing nothing.
				SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
				Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
				_onTriggerTutorial(null);
            })
        );
    }

    /// <summary>
    /// 强制跳转到指定教程
    /// </summary>
    /// <param name="_tutorialId"></param>
    public void forceTutorialStartWith(long _tutorialId) {
        Singleton<TutorialMgr>.instance.RestartTutorial(_tutorialId);
        // 如果是情景教程，设为下一个即将发生的教程
        int nextTutorialIndex = Singleton<TutorialMgr>.instance.outCombatTutorialList.FindIndex((WCGOutCombatTutorialRef tutorial) => tutorial.id == _tutorialId);
        // Ids not in the scene tutorial list are tried first as a dialogue and then as an option
        // tutorial. The mask is closed only if no dialogue started.
        if (nextTutorialIndex < 0) {
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
            if (!Singleton<TutorialMgr>.instance.TriggerDialogueTutorial(_tutorialId)) {  // 没有对话序列，则执行选项教程
                SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
                Singleton<TutorialMgr>.instance.TriggerOptionTutorial(_tutorialId);
            }
            return;
        }

        OutCombatTutorialInfo tutorialInfo = Singleton<WCGRemarkSysMgr>.instance.getTutorialInfo();
        // tutorialInfo is fetched only to stop here when the record is missing.
        if (tutorialInfo == null) {
            return;
        }

        // The current tutorial is quit so the trigger below picks a fresh one instead of resuming
        // the old one; getReadyTutorial decides which.
        _onQuitCurrentTutorial(null);
        SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
        Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
        _onTriggerTutorial(null);

    }

    private void _onCompleteAllTutorial(object _objs) {
        // Every scene tutorial id is marked ended in one call, then the current tutorial and
        // overlay scenes are cleared. Unlike clear, the game's in-tutorial state is left as it is.
        List<long> lTutorialIds = new List<long>();
        for (int i = 0; i < Singleton<TutorialMgr>.instance.outCombatTutorialList.Count; i++) {
            lTutorialIds.Add(Singleton<TutorialMgr>.instance.outCombatTutorialList[i].id);
        }
        OutCombatTutorialInfo tutorialInfo = Singleton<WCGRemarkSysMgr>.instance.getTutorialInfo();
        if (tutorialInfo == null) {
            return;
        }
        tutorialInfo.setTutorialEnd(lTutorialIds);
        _m_trCurTutorial = null;

        if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.isEntered) {
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.quitScene();
        }
        if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.isEntered) {
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.quitScene();
        }
    }

    /// <summary>
    /// 重置教程状态
    /// </summary>
    /// <param name="_objs"></param>
    private void _onResetAllTutorial(object _objs) {
        // Only the stored progress is reset; _m_trCurTutorial and any open overlays stay
        // unchanged.
        OutCombatTutorialInfo tutorialInfo = Singleton<WCGRemarkSysMgr>.instance.getTutorialInfo();
        if (tutorialInfo == null) {
            return;
        }
        tutorialInfo.resetAllTutorial();
    }

    private void _onQuitCurrentTutorial(object _objs) {
        // Does nothing when no tutorial is current, even if overlays are open.
        if (_m_trCurTutorial == null) {
            return;
        }
        _m_trCurTutorial = null;

        SLGBasicUIWnd<CityBuildGuiWndBuildingCreate, CityBuildGuiMonoBuildingCreate>.instance.isTutorial = false;

        // The UI teardown below runs only while the game reports being in a tutorial. The current
        // tutorial and the building flag are cleared either way.
        if (!Singleton<WCGGame>.instance.isInTutorial) {
            return;
        }
        if (SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>.instance.isShow) {
            Singleton<TutorialMgr>.instance.ShowTutorialWnd(false, false);
        }
        if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.isEntered) {
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.quitScene();
        }
        if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.isEntered) {
            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneMovementMask>.instance.quitScene();
        }
        if (SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.isShow) {
            SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.hideWnd(null);
        }
    }

    /// <summary>
    /// 查询教程是否已经完成
    /// </summary>
    /// <param name="_id"></param>
    /// <returns></returns>
    public bool isTutorialDone(long _id) {
        // A missing tutorial record reports every id as not done.
        OutCombatTutorialInfo tutorialInfo = Singleton<WCGRemarkSysMgr>.instance.getTutorialInfo();
        if (tutorialInfo == null) {
            return false;
        }
        return tutorialInfo.isTutorialDone(_id);
    }
}
}
