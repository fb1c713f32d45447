/*
 * Keeps the record of which tutorials the player has finished, and starts optional button
 * highlights and scripted dialogues. InitRefData builds tutorial refs from the RefData tables and
 * lays out the progress record. Forced tutorials (id below 1000) are kept as an id list and a
 * comma-joined string. Common (id 1000 and up), optional and dialogue tutorials each get a string
 * of '0'/'1' flags, with one position per table row held in an index dictionary. SetTutorialInfo
 * loads the ';'-separated record, AddTutorialInfo marks ids done and may send a save message, and
 * GetTutorialInfo answers per id or rebuilds the whole string. InitRefData must run before the
 * flag lookups, because the index dictionaries and flag strings stay empty until then.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using PureMVC.Interfaces;
using vnxbqy.UI;
using GarvaFen;
using SLGGame;
using BradaLio.Trace;
using Random = UnityEngine.Random;
using System.Linq;
using tutorialHandler;

namespace SLGGame
{
	public partial class TutorialMgr : Singleton<TutorialMgr>
	{
		/// <summary>
		/// Init runs in the constructor, so the LocalSave toggles are read and the window-name maps
		/// are filled when the singleton is first created.
		/// </summary>
		public TutorialMgr() : base()
		{
			Init();
		}

		/// <summary>
		/// Edge refs built from TutorialEdgeTable; InitRefData clears and refills this same list,
		/// so any caller holding the list object sees the new rows.
		/// </summary>
		private List<WCGTutoriaEdgeRef> _m_lTutorialEdgeList;
		public List<WCGTutoriaEdgeRef> tutorialEdgeList
		{
			get { return _m_lTutorialEdgeList; }
		}

		/// <summary>
		/// Row j of TutorialTable lands at position j here, which is the value keyToIndex stores
		/// for that row's id.
		/// </summary>
		private List<WCGOutCombatTutorialRef> _m_lOutCombatTutorialList;
		public List<WCGOutCombatTutorialRef> outCombatTutorialList
		{
			get { return _m_lOutCombatTutorialList; }
		}

		/// <summary>
		/// Row j of OptionalTutorialTable lands at position j here, which is the value
		/// optionalKeyToIndex stores for that row's id.
		/// </summary>
		private List<OptionalTutorialRef> _m_lOptionalTutorialList;
		public List<OptionalTutorialRef> OptionalTutorialList
		{
			get { return _m_lOptionalTutorialList; }
		}

		/// <summary>
		/// Reg fills both maps together, so a window class name and its SLGUIViewType value always
		/// resolve to each other.
		/// </summary>
		public Dictionary<string, int> UINameToViewType { get; private set; }
		public Dictionary<int, string> ViewTypeToUIName { get; private set; }

		public EWCGMivitoPHPEventIndex curTutorialType;
		public long curTutorialIndex;
		/// <summary>
		/// The three toggles are overwritten in Init from LocalSave, so these initializers only
		/// hold until construction finishes.
		/// </summary>
		public bool tutorialBattleToggle = true;
		public bool tutorialToggle = true;
		public bool tutorialSeverToggle = true;
		/// <summary>
		/// Completed ids that belong to none of the three flag dictionaries; in practice the forced
		/// tutorials, kept in completion order.
		/// </summary>
		public List<long> tutorialList { get; private set; }
		/// <summary>
		/// Starts from tutorialToggle and is cleared once the forced end tutorial is completed or
		/// found complete in RefreshLastRecord.
		/// </summary>
		public bool hideMainUI = true;
		/// <summary>
		/// ReqTriggerTutorial does nothing while this is false; Discard sets it back to true.
		/// </summary>
		public bool needTriggerTutorial = true;//是否需要触发剧情
		public bool needTriggerTutorialAgain = true;//QA新指令，是否需要再次触发之前触发完成的剧情
		/// <summary>
		/// The last record given to SetTutorialInfo, replayed by RefreshLastRecord.
		/// </summary>
		private string lastTutorialString = string.Empty;
		public string Warning = string.Empty;

		/// <summary>
		/// Tutorial id to row index in TutorialTable and in _m_lOutCombatTutorialList;
		/// GetTutorialRef reads it.
		/// </summary>
		private Dictionary<long, int> keyToIndex;
		private Dictionary<long, int> optionalKeyToIndex;
		/// <summary>
		/// Resets the hide flags and the hide counter used by HideTutorialWnd/ShowTutorialWnd, and
		/// turns tutorial triggering back on.
		/// </summary>
		public void Discard()
		{
			hideWindow = false;
			hideDialog = false;
			needTriggerTutorial = needTriggerTutorialAgain = true;
			hideCount = 0;
		}

        //---------------------------引导信息---------------------------//
        private int forceTutorialNum;
        /// <summary>
        /// Forced ids joined by commas, such as "10,20"; it is the first section of the record
        /// built by GetTutorialInfo().
        /// </summary>
        private string ForceTutorialInfo;
        /// <summary>
        /// One character per common tutorial row, '1' when done; positions come from
        /// CommonIndexDic.
        /// </summary>
        private string CommonTutorialInfo;
        private string OptionTutorialInfo;
        private string DialogueInfo;
        /// <summary>
        /// Id to character position in the matching flag string. For example, common ids 1001 and
        /// 1002 in table order get 0 and 1, and the string starts as "00".
        /// </summary>
        private Dictionary<long, int> CommonIndexDic;
		private Dictionary<long, int> OptionIndexDic;
		private Dictionary<long, int> DialogueIndexDic;
		/// <summary>
		/// LocalSave keys for the three toggles; Init writes true for any that are missing before
		/// reading them.
		/// </summary>
		private const string tutorialToggleKey = "SLGTutorialToggle";
        private const string tutorialBattleToggleKey = "SLGTutorialBattleToggle";
		private const string tutorialServerKey = "SLGTutorialServerToggle";
		/// <summary> optional-tutorial targets: the ids each highlighted button completes, and its highlight effect </summary>
		private Dictionary<GameObject, List<long>> optionTutorialDic;
		/// <summary>
		/// Highlight effect per target object, stored by the PlaySfxByMS callback and discarded in
		/// OnClickOptionGo.
		/// </summary>
		private Dictionary<GameObject, ManekiObj> optionTutorialManekiDic;
		/// <summary>
		/// Creates the maps, seeds the toggles, registers window names and creates empty tutorial
		/// tables; InitRefData fills the tables later.
		/// </summary>
		private void Init()
		{
			UINameToViewType = new Dictionary<string, int>();
			ViewTypeToUIName = new Dictionary<int, string>();

			optionTutorialDic = new Dictionary<GameObject, List<long>>();
			optionTutorialManekiDic = new Dictionary<GameObject, ManekiObj>();

			tutorialList = new List<long>();

			// A missing key is written as true first, so on a first run the tutorial, battle
			// tutorial and server toggles all read back as on.
			if (!LocalSave.HasKey(tutorialToggleKey))
				LocalSave.SetBool(tutorialToggleKey, true);

            if (!LocalSave.HasKey(tutorialBattleToggleKey))
                LocalSave.SetBool(tutorialBattleToggleKey, true);

			if (!LocalSave.HasKey(tutorialServerKey))
				LocalSave.SetBool(tutorialServerKey, true);

            tutorialBattleToggle = LocalSave.GetBool(tutorialBattleToggleKey);
			tutorialToggle = LocalSave.GetBool(tutorialToggleKey);
			tutorialSeverToggle = LocalSave.GetBool(tutorialServerKey);

			// The main UI hiding follows the tutorial toggle until the forced tutorial is known to
			// be complete.
			hideMainUI = tutorialToggle;
			// chapterDic already exists here, because field initializers run before the
			// constructor body; nine fixed entries are keyed by chapter numbers 1 to 9.
			chapterDic[1] = 171;
			chapterDic[2] = 270;
			chapterDic[3] = 3002;
			chapterDic[4] = 3003;
			chapterDic[5] = 3004;
			chapterDic[6] = 3005;
			chapterDic[7] = 3006;
			chapterDic[8] = 3007;
			chapterDic[9] = 3008;

			// Keys are taken from typeof(...).Name, so renaming one of these window classes
			// changes the string key stored in UINameToViewType.
			Reg(SLGUIViewType.MAINCITY, typeof(GUIWndMain).Name);
			Reg(SLGUIViewType.HERO, typeof(GUIWndHeroListNew).Name);
			Reg(SLGUIViewType.HERO_INFO, typeof(GUIWndHeroInfoNEW).Name);
			Reg(SLGUIViewType.TEAM, typeof(GUIWndTeamEdit).Name);
			Reg(SLGUIViewType.BACKPACK, typeof(GUIWndBackpackView).Name);
			Reg(SLGUIViewType.GuildNone, typeof(GUIWndGuildNone).Name);
			Reg(SLGUIViewType.GUILD, typeof(GUIWndGuild).Name);
			Reg(SLGUIViewType.TASK, typeof(GUIWndTaskListNew).Name);
			Reg(SLGUIViewType.GUIDETASK, typeof(GUIWndNoviceGuideChapter).Name);
			Reg(SLGUIViewType.SHOP, typeof(GUIWndShop).Name);
			Reg(SLGUIViewType.PLAYER_DETAIL, typeof(GUIWndPlayerInfoDetail).Name);
			Reg(SLGUIViewType.BUILDING_CREATE, typeof(CityBuildGuiWndBuildingShop).Name);
			Reg(SLGUIViewType.BUILDING_UPGRADER, typeof(GuiWndBuilding).Name);
			Reg(SLGUIViewType.ARMYBUILDING, typeof(GuiWndSoliderManage).Name);
			Reg(SLGUIViewType.BARRACKS, typeof(GUIWndBarracks).Name);
			Reg(SLGUIViewType.MAGICBARRACKS, typeof(GUIWndMagicBarracks).Name);
			Reg(SLGUIViewType.CHAPTER, typeof(GUIWndChapter).Name);
			Reg(SLGUIViewType.BATTLERESULT, typeof(DMGGUIWndBattleResult).Name);
			Reg(SLGUIViewType.TEAM_EXPEDITION, typeof(GUIWndTeamExpedition).Name);
			Reg(SLGUIViewType.ARENA, typeof(GUIWndArena).Name);
			Reg(SLGUIViewType.ASTROLOGY, typeof(GUIWndAstrologyTree).Name);
			Reg(SLGUIViewType.DUNGEONINFO, typeof(GUIWndDungeonInfo).Name);
			Reg(SLGUIViewType.BUILDINGUP, typeof(GUIWndBuildingUpLevel).Name);
			Reg(SLGUIViewType.ALTAR, typeof(GUIWndAltar).Name);

			_m_lTutorialEdgeList = new List<WCGTutoriaEdgeRef>();
            _m_lOutCombatTutorialList = new List<WCGOutCombatTutorialRef>();
			_m_lOptionalTutorialList = new List<OptionalTutorialRef>();

            keyToIndex = new Dictionary<long, int>();
			optionalKeyToIndex = new Dictionary<long, int>();
            ForceTutorialInfo = string.Empty;
			CommonTutorialInfo = string.Empty;
			OptionTutorialInfo = string.Empty;
			DialogueInfo = string.Empty;
			forceTutorialNum = 0;

            CommonIndexDic = new Dictionary<long, int>();
			OptionIndexDic = new Dictionary<long, int>();
			DialogueIndexDic = new Dictionary<long, int>();
		}

		/// <summary>
		/// A second Reg with the same name or type overwrites the earlier entry in that map.
		/// </summary>
		private void Reg(SLGUIViewType _type, string _uiName)
		{
			UINameToViewType[_uiName] = (int)_type;
			ViewTypeToUIName[(int) _type] = _uiName;
		}


		/// <summary>
		/// Rebuilds every tutorial table and resets the progress record to all-unfinished, then
		/// invokes the optional callback. Any record loaded before this call is wiped, so
		/// SetTutorialInfo has to follow it; its padding depends on the flag-string lengths set
		/// here.
		/// </summary>
		public void InitRefData(Action _action = null)
		{
			if(_m_lTutorialEdgeList == null)
				_m_lTutorialEdgeList = new List<WCGTutoriaEdgeRef>();
			else
				_m_lTutorialEdgeList.Clear();

            if (_m_lOutCombatTutorialList == null)
				_m_lOutCombatTutorialList = new List<WCGOutCombatTutorialRef>();
			else
				_m_lOutCombatTutorialList.Clear();

			if (_m_lOptionalTutorialList == null)
				_m_lOptionalTutorialList = new List<OptionalTutorialRef>();
			else
				_m_lOptionalTutorialList.Clear();

            // keyToIndex and optionalKeyToIndex are rebuilt from scratch, so ids removed from the
            // tables stop resolving.
            if (keyToIndex == null) 
                keyToIndex = new Dictionary<long, int>();
            else
                keyToIndex.Clear();

			if (optionalKeyToIndex == null)
				optionalKeyToIndex = new Dictionary<long, int>();
			else
				optionalKeyToIndex.Clear();

            // Empty flag strings are grown back to one '0' per row by the loops below.
            ForceTutorialInfo = string.Empty;
			CommonTutorialInfo = string.Empty;
			OptionTutorialInfo = string.Empty;
			DialogueInfo = string.Empty;
			forceTutorialNum = 0;

            if (CommonIndexDic == null)
				CommonIndexDic = new Dictionary<long, int>();
			else
				CommonIndexDic.Clear();

			if (OptionIndexDic == null)
				OptionIndexDic = new Dictionary<long, int>();

			if (DialogueIndexDic == null)
				DialogueIndexDic = new Dictionary<long, int>();
			else
				DialogueIndexDic.Clear();

            // i counts only the rows that get a flag, while j walks every row, so a flag position
            // can differ from the table row index.
            int i = 0;
            for (int j = 0; j < RefData.TutorialEdgeTable.Count; j++)
			{
				RefData.TutorialEdge _lTutorialEdge = RefData.TutorialEdgeTable.TutorialEdges(j);
				WCGTutoriaEdgeRef _lTutorialEdgeRef = new WCGTutoriaEdgeRef();
				_lTutorialEdgeRef.id = _lTutorialEdge.Id;
				// Node ids in the table are text, turned into WCGTutorialNodeID values by
				// readNode.
				_lTutorialEdgeRef.start_node_id = WCGTutorialNodeID.readNode(_lTutorialEdge.StartNodeId);
				_lTutorialEdgeRef.end_node_id = WCGTutorialNodeID.readNode(_lTutorialEdge.EndNodeId);
				_lTutorialEdgeRef.tutorial_info = WCGBattleTutorialLevelInfo.readInfo(_lTutorialEdge.TutorialInfo, "tutorial_info", _lTutorialEdge.DetailPath, _lTutorialEdge.ClickEvent);
				_lTutorialEdgeRef.detailPath = _lTutorialEdge.DetailPath;
				_lTutorialEdgeRef.clickEvent = _lTutorialEdge.ClickEvent;

				_m_lTutorialEdgeList.Add(_lTutorialEdgeRef);
			}

            //强制新手引导
            for (int j = 0; j < RefData.TutorialTable.Count; j++)
			{
				RefData.Tutorial _lTutorial = RefData.TutorialTable.Tutorials(j);
				keyToIndex[_lTutorial.Id] = j;
				WCGOutCombatTutorialRef _lOutCombatTutorialRef = new WCGOutCombatTutorialRef();
				_lOutCombatTutorialRef.id = _lTutorial.Id;
				_lOutCombatTutorialRef.condition_group_obj = WCGTutorialConditionGroupObj.readConditionGroupList(_lTutorial.ConditionGroupObj, "condition_group_obj");
				_lOutCombatTutorialRef.tutorial_info = WCGBattleTutorialLevelInfo.readInfo(_lTutorial.TutorialInfo, "tutorial_info");
				// EndNodeId may hold several ';'-separated nodes, and each becomes an entry of
				// end_node_id.
				string[] _lEndIdList = _lTutorial.EndNodeId.Split(';');
				_lOutCombatTutorialRef.end_node_id = new List<WCGTutorialNodeID>();
				for (int i2 = 0; i2 < _lEndIdList.Length; i2++)
					_lOutCombatTutorialRef.end_node_id.Add(WCGTutorialNodeID.readNode(_lEndIdList[i2]));

				_lOutCombatTutorialRef.is_disenable = _lTutorial.IsDisenable == 0 ? false : true;
				// An EndId of 0 makes the tutorial its own end. AddTutorialInfo only does the
				// server reporting when the completed id equals endId.
				_lOutCombatTutorialRef.endId = (_lTutorial.EndId == 0 ? _lTutorial.Id : _lTutorial.EndId);
				_m_lOutCombatTutorialList.Add(_lOutCombatTutorialRef);

                // Ids from 1000 up get a common flag, and lower ids only raise forceTutorialNum.
                // For example, table ids 10, 20, 1001, 1002 give forceTutorialNum 2,
                // CommonTutorialInfo "00" and CommonIndexDic {1001:0, 1002:1}.
                if (_lTutorial.Id >= 1000)
				{
					CommonTutorialInfo = StringUtil.StringBuild(CommonTutorialInfo, "0");
					CommonIndexDic[_lTutorial.Id] = i;
					i++;
				}
				else
					forceTutorialNum++;
            }

            //可选择的新手引导
            i = 0;
			for (int j = 0; j < RefData.OptionalTutorialTable.Count; j++)
			{
				RefData.OptionalTutorial _optionalTutorialInfo = RefData.OptionalTutorialTable.OptionalTutorials(j);
				OptionalTutorialRef _optionalTutorial = new OptionalTutorialRef();
				optionalKeyToIndex[_optionalTutorialInfo.Id] = j;
				_optionalTutorial.id = _optionalTutorialInfo.Id;
				_optionalTutorial.condition_group_obj = WCGTutorialConditionGroupObj.readConditionGroupList(_optionalTutorialInfo.ConditionGroupObj, "condition_group_obj");
				// TriggerNode lists the stage/scene/view nodes where this optional tutorial may
				// fire; TriggerOptionTutorial compares them with the current location.
				string[] _triggerNodes = _optionalTutorialInfo.TriggerNode.Split(';');
				_optionalTutorial.end_node_id = new List<WCGTutorialNodeID>();
				for (int k = 0; k < _triggerNodes.Length; k++)
					_optionalTutorial.end_node_id.Add(WCGTutorialNodeID.readNode(_triggerNodes[k]));

				_optionalTutorial.is_disenable = _optionalTutorialInfo.IsDisenable == 0 ? false : true;
				_optionalTutorial.endId = _optionalTutorialInfo.EndId == 0 ? _optionalTutorialInfo.Id : _optionalTutorialInfo.EndId;
				_optionalTutorial.tipKey = _optionalTutorialInfo.TipKey;
				_optionalTutorial.MonoName = _optionalTutorialInfo.MonoName;
				_optionalTutorial.path = _optionalTutorialInfo.Path;
				_m_lOptionalTutorialList.Add(_optionalTutorial);

				// Every optional row gets a flag, so OptionIndexDic positions match table order.
				OptionTutorialInfo = StringUtil.StringBuild(OptionTutorialInfo, "0");
				OptionIndexDic[_optionalTutorialInfo.Id] = i;
				i++;
			}

            i = 0;
			// Dialogue rows only get a flag and a position here; their conditions and talk id are
			// read from the table when they are triggered.
			for (int j = 0; j < RefData.TriggerDialogueDocTable.Count; j++)
			{
				RefData.TriggerDialogueDoc _triggerDialogueDocInfo = RefData.TriggerDialogueDocTable.TriggerDialogueDocs(j);
				DialogueInfo = StringUtil.StringBuild(DialogueInfo, "0");
				DialogueIndexDic[_triggerDialogueDocInfo.Id] = i;
				i++;
			}

			if (_action != null)
				_action();
		}

		/// <summary>
		/// Tries the optional tutorials in table order and stops at the first one that fires, so
		/// one call starts at most one.
		/// </summary>
		public bool TriggerOptionTutorial()
		{
			for (int i = 0; i < _m_lOptionalTutorialList.Count; i++)
			{
				OptionalTutorialRef _optionRef = _m_lOptionalTutorialList[i];
				if (TriggerOptionTutorial(_optionRef))
					return true;
			}

			return false;
		}

        /// <summary>
        /// 根据id触发选择性引导
        /// </summary>
        /// <param name="_id"></param>
        /// <returns></returns>
        public bool TriggerOptionTutorial(long _id)
		{
            //重置本地数据
            var key = StringUtil.StringBuild(Singleton<CharacterMgr>.instance.PlayerId + "_GuideTip_", _id);
			// Deleting the per-player tip key lets the tip text show again; the key is built the
			// same way as in the overload that takes a ref.
			if (LocalSave.HasKey(key))
                LocalSave.DeleteKey(key);

			// An unknown id yields a null ref, which makes the trigger return false.
			return TriggerOptionTutorial(GetOptionalTutorialRef(_id));
		}

		/// <summary>
		/// True while the level-up, item-receive or chapter-reward window is shown; optional
		/// tutorials are held back during those windows.
		/// </summary>
		public bool isHideTutorialWnd() {
			return SLGBasicUIWnd<GUIWndPlayerLevelUp, GUIMonoPlayerLevelUp>.instance.isShow || SLGBasicUIWnd<GUIWndItemReceive, GUIMonoItemReceive>.instance.isShow || SLGBasicUIWnd<GUIWndNoviceGuideChapterReward, GUIMonoNoviceGuideChapterReward>.instance.isShow;
		}


        /// <summary>
        /// 触发选择性引导
        /// </summary>
        /// <param name="_optionRef"></param>
        /// <returns></returns>
		public bool TriggerOptionTutorial(OptionalTutorialRef _optionRef)
		{
			// The checks run in order: the ref and blocking windows, the disabled flag, prior
			// completion, then the configured conditions.
			if (_optionRef == null || isHideTutorialWnd())
				return false;

			if (_optionRef.is_disenable)
				return false;

			if (GetTutorialInfo(_optionRef.id))
				return false;

			if (!Singleton<WCGTutorialConditionDeal>.instance.IsEnable(_optionRef.condition_group_obj))
				return false;

			// The current stage, scene and view type form a node that is compared with == against
			// each trigger node.
			WCGTutorialNodeID _id = new WCGTutorialNodeID(_ATWCGBasicGameStage.curWCGGameStageType, _AWCGBasicUIScene.curWCGUISceneType, _AWCGBasicUIScene.curWCGUIViewType);
			bool _isTriggered = false;
			for (int i = 0; i < _optionRef.end_node_id.Count; i++)
			{
				if (_optionRef.end_node_id[i] == _id)
				{
					_isTriggered = true;
					break;
				}
			}

			// In the main city, a main window that exists but is inactive stops the trigger, even
			// when a node matched.
			if (_AWCGBasicUIScene.curWCGUIViewType == SLGUIViewType.MAINCITY)
			{
                if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd != null
                    && !SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.gameObject.activeSelf)
				{
					return false;
				}
			}

			if (_isTriggered)
			{
				// Analytics event tagged with the tutorial version, the optional id and "_0".
				WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processADForTutorial(StringUtil.StringBuild(RefData.GeneralTable.Instance.TutorialVersion, "_", _optionRef.id, "_0"));
				
				// The tip shows at most once per player and id, because the LocalSave key is
				// written right after. It is skipped during a tutorial or while the tips window is
				// already open.
				if (!string.IsNullOrEmpty(_optionRef.tipKey) && !Singleton<WCGGame>.instance.isInTutorial)
				{
					string _showKey = StringUtil.StringBuild(Singleton<CharacterMgr>.instance.PlayerId + "_GuideTip_", _optionRef.id);
					if (!SLGBasicUIWnd<GUIWndNoviceGuideTips, GUIMonoNoviceGuideTips>.instance.isShow && !LocalSave.HasKey(_showKey))
					{
						SLGBasicUIWnd<GUIWndNoviceGuideTips, GUIMonoNoviceGuideTips>.instance.ShowTipEx(_optionRef.tipKey, 2f);
						LocalSave.SetString(_showKey, "1");
					}
				}

				// A highlight needs both a window name and a child path; without them only the tip
				// and analytics happen.
				if (!string.IsNullOrEmpty(_optionRef.MonoName) && !string.IsNullOrEmpty(_optionRef.path))
				{
					// The replacement is written back into the shared ref, so later calls see the
					// path with "Mono" already turned into "Wnd".
					_optionRef.path = _optionRef.path.Replace("Mono", "Wnd");
					IUIController _ctrl = SlgUIType.GetWnd(_optionRef.MonoName);
					if (_ctrl == null)
						UnityEngine.Debug.LogError(StringUtil.StringBuild("找不到对象 ：", _optionRef.MonoName));
					else
					{
						GameObject _tarGo = _ctrl.getGameObj();
						if (_tarGo == null)
							UnityEngine.Debug.LogError(StringUtil.StringBuild("找不到对象 ：", _optionRef.MonoName));
						else
						{

							var target = default(Transform);
							var speedupSpace = 0f;
							var lmSpeedupCall = default(Action);

							// "MainCitySpeedUp" is not a child path: the target is the speed-up
							// button of the queue item that is building the castle.
							if (_optionRef.path.Equals("MainCitySpeedUp"))
							{
								// Shows the queue first when its root is inactive, so the speed
								// button can be found in an active hierarchy.
								if (null != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueRootGo && false == SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueRootGo.activeInHierarchy)
								{
									SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.ShowQueueBtn();
								}

								if (null != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueItemList)
								{
									// The loop does not stop at a match, so when several items
									// qualify the last one becomes the target.
									for (int i = 0; i < SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueItemList.Length; ++i)
									{
										if (null != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueItemList[i]
											&& SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueItemList[i].IsBuildingCastle()
											&& null != SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueItemList[i].speedBtn)
										{
											target = SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.wnd.queueItemList[i].speedBtn.transform;
											if (null != target)
											{
												// The lambda reads the captured target when it runs,
												// so it clicks the final target; speedupSpace 8 is
												// passed to the effect call.
												lmSpeedupCall = () => OnClickOptionGo(target.gameObject);
												speedupSpace = 8f;
											}
										}
									}
								}
							}
							else
							{
								// For every other path the target is looked up under the window's
								// root transform.
								target = _tarGo.transform.Find(_optionRef.path);
							}

							if (target == null)
								UnityEngine.Debug.LogError(StringUtil.StringBuild(_optionRef.MonoName, " 找不到路径 ：", _optionRef.path));
							else
							{
								// isLoading blocks a second effect request until the first one's
								// callback arrives; the flag is set before PlaySfxByMS and cleared
								// in the callback.
								if (!isLoading)
								{
									// A new effect starts only when this object has none recorded
									// or its sfxMono has gone.
									if (!optionTutorialManekiDic.ContainsKey(target.gameObject) || optionTutorialManekiDic[target.gameObject].sfxMono == null)
									{
										UnityEngine.Debug.Log("成功触发引导 ： " + _optionRef.id);
										// The click handler is attached once per object. Ids
										// collect in its list, so one click completes every
										// optional tutorial aimed at that button.
										if (!optionTutorialDic.ContainsKey(target.gameObject))
										{
											optionTutorialDic[target.gameObject] = new List<long>();
											ALUGUICommon.combineBtnClick(target.gameObject, OnClickOptionGo);
										}

										if (!optionTutorialDic[target.gameObject].Contains(_optionRef.id))
											optionTutorialDic[target.gameObject].Add(_optionRef.id);

										isLoading = true;

										// The cast relies on the target being a RectTransform. vec
										// shifts the effect from the pivot to the rect centre. For
										// example, width 100, height 40 and pivot (0,1) give vec
										// (50,-20,0), range 100 and scale 100/200 = 0.5.
										RectTransform _rect = target as RectTransform;
										Vector3 vec = new Vector3((0.5f - _rect.pivot.x) * _rect.rect.width, (0.5f - _rect.pivot.y) * _rect.rect.height, 0);
										float range = Mathf.Max(_rect.rect.width, _rect.rect.height);
										ManekiMgr.instance.PlaySfxByMS(_rect.position, DmConstant.OptionTutorialMainId, DmConstant.OptionTutorialSubId,
											(ManekiObj obj) =>
											{
												isLoading = false;
												optionTutorialManekiDic[target.gameObject] = obj;
												obj.sfxMono.transform.localPosition += vec;
												obj.setScale(range / 200f);
											},
											_ctrl.wndLayer, target.gameObject, 0, speedupSpace, speedupSpace, lmSpeedupCall);
									}
								}
							}
						}
					}
				}
			}
			// The result is true on a node match even when no highlight was placed, such as a
			// missing target or an effect still loading.
			return _isTriggered;
		}

		/// <summary>
		/// Triggers the first eligible dialogue in table order. When none fires, a pending
		/// dialogueAction runs once here, ChapterEnd is cleared, and the action is dropped.
		/// </summary>
		public bool TriggerDialogueTutorial()
		{
			if (Singleton<WCGGame>.instance.isInTutorial)
				return false;

			for (int i = 0; i < RefData.TriggerDialogueDocTable.Count; i++)
			{
				RefData.TriggerDialogueDoc _docInfo = RefData.TriggerDialogueDocTable.TriggerDialogueDocs(i);
				if (TriggerDialogueTutorial(_docInfo))
					return true;
			}

			if (dialogueAction != null)
			{
				dialogueAction();
				Singleton<TaskNewMgr>.instance.ChapterEnd = false;
				dialogueAction = null;
			}

			return false;
		}

		public bool TriggerDialogueTutorial(long _id)
		{
			// The dialogue table is keyed by int, so the long id is cast; an unknown id returns
			// false.
			if (Singleton<WCGGame>.instance.isInTutorial || !RefData.TriggerDialogueDocTable.ContainsKey((int)_id))
				return false;

			return TriggerDialogueTutorial(RefData.TriggerDialogueDocTable.TriggerDialogueDocsByKey((int)_id));
		}

		/// <summary>
		/// Checks completion and conditions, then marks the game as in tutorial, sends analytics
		/// and stores the doc. For ENTER_LEVEL conditions the dialogue waits for the
		/// enter-adventure message; otherwise it goes to the main city and shows the dialogue at
		/// once.
		/// </summary>
		public bool TriggerDialogueTutorial(RefData.TriggerDialogueDoc _info)
		{
			if (Singleton<WCGGame>.instance.isInTutorial)
				return false;

			if (GetTutorialInfo(_info.Id))
				return false;

			// The condition text is parsed again on every call, because dialogue rows are not
			// cached as refs.
			if (!Singleton<WCGTutorialConditionDeal>.instance.IsEnable(WCGTutorialConditionGroupObj.readConditionGroupList(_info.ConditionGroupObj, "condition_group_obj")))
				return false;

			Singleton<WCGGame>.instance.openIsInTutorial();

			Singleton<WCGInputListener>.instance.onGround = true;

			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processADForTutorial(StringUtil.StringBuild(RefData.GeneralTable.Instance.TutorialVersion, "_", _info.Id, "_0"));

            // ShowDialogue and WaitForEnterBattle read this field later instead of taking the doc
            // as a parameter.
            triggerDialogueDoc = _info;
			SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
            // The raw condition text is searched for "ENTER_LEVEL" to choose between waiting for a
            // battle and showing the dialogue now.
            if (_info.ConditionGroupObj.Contains("ENTER_LEVEL"))
            {
                //等待进入副本
                SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, WaitForEnterBattle);
            }
            else
            {
                SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.GoToMainCity(true, false, false);
                ShowDialogue(false);
            }

			return true;
		}

		/// <summary>
		/// _shopGame is true only from WaitForEnterBattle; the close callback then restores the
		/// time scale saved there. On close, the dialogue is marked done, the in-tutorial state
		/// ends, a pending action runs, and another tutorial trigger is requested.
		/// </summary>
		private void ShowDialogue(bool _shopGame)
		{
			SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.OpenWnd(triggerDialogueDoc.TalkId, () =>
			{
				AddTutorialInfo(triggerDialogueDoc.Id, true);
				Singleton<WCGGame>.instance.closeIsInTutorial();

                if (_shopGame)
                {
                    try
                    {
                        // The time scale is restored only while it is still 0, so a scale changed
                        // by other code in the meantime is left alone.
                        if (Time.timeScale == 0)
                        {
                            if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
                            {
                                SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService.OnTimeScaleChange(Singleton<TutorialMgr>.instance.recTimeScale);
                            }
                                

                            Time.timeScale = Singleton<TutorialMgr>.instance.recTimeScale;
                            if (SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance != null)
                            {
                                SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattleBtnStage(true);
                            }
                        }
                    }
                    catch (Exception _e)
                    {
                    }
                }

				// dialogueAction takes priority; chapterAction runs only when no dialogueAction is
				// pending, and each runs once.
				if (dialogueAction != null)
				{
					dialogueAction();
					Singleton<TaskNewMgr>.instance.ChapterEnd = false;
					dialogueAction = null;
				}
				else if (chapterAction != null)
				{
					chapterAction();
					chapterAction = null;
				}

				// Requests the next tutorial right after this one closes, so tutorials can chain.
				Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
			});
		}

        /// <summary>
        /// One-shot handler: it unregisters itself first, saves and zeroes the time scale, disables
        /// the battle buttons and shows the pending dialogue. Exceptions are swallowed.
        /// </summary>
        private void WaitForEnterBattle(object _obj)
        {
            try
            {
                SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, WaitForEnterBattle);
                if (null != SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance)
                {
                    SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.SetBattleBtnStage(false);
                }
                // The current scale is saved before it is set to 0, so ShowDialogue can put back
                // the speed the battle had.
                Singleton<TutorialMgr>.instance.recTimeScale = UnityEngine.Time.timeScale;
                if (SingletonMonoBehaviour<BattleControllerMono>.IsValid())
                {
                    SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Services.inputService
                        .OnTimeScaleChange(0);
                }

                Time.timeScale = 0f;
                ShowDialogue(true);
            }
            catch (Exception _e)
            {
            }
        }

        /// <summary>
        /// Marks every optional id registered for the clicked object as done, with upload, then
        /// removes its effect and click handler, so the highlight works once.
        /// </summary>
        private void OnClickOptionGo(GameObject _go)
		{
			if (optionTutorialDic.ContainsKey(_go) && optionTutorialDic[_go] != null)
			{
				for (int i = 0; i < optionTutorialDic[_go].Count; i++)
				{
					AddTutorialInfo(optionTutorialDic[_go][i], true);
					UnityEngine.Debug.Log("Done : " + optionTutorialDic[_go][i]);
				}
			}
			// Remove is harmless when the object has no entry.
			optionTutorialDic.Remove(_go);

			if (optionTutorialManekiDic.ContainsKey(_go))
			{
				if (optionTutorialManekiDic[_go].sfxMono != null)
					optionTutorialManekiDic[_go].forceDiscard();

				optionTutorialManekiDic[_go] = null;
				optionTutorialManekiDic.Remove(_go);
			}

			ALUGUICommon.removeBtnClick(_go, OnClickOptionGo);

		}

		/// <summary>
		/// Only tutorials from TutorialTable resolve; optional and dialogue ids return null.
		/// </summary>
		public WCGOutCombatTutorialRef GetTutorialRef(long _id)
		{
            if (keyToIndex.ContainsKey(_id))
            {
                return _m_lOutCombatTutorialList[keyToIndex[_id]];
            }
            else
            {
                return null;
            }
		}

		/// <summary>
		/// Only ids from OptionalTutorialTable resolve; anything else returns null.
		/// </summary>
		public OptionalTutorialRef GetOptionalTutorialRef(long _id)
		{
			if (optionalKeyToIndex.ContainsKey(_id))
            {
                return _m_lOptionalTutorialList[optionalKeyToIndex[_id]];
            }
            else
            {
                return null;
            }
		}

        /// <summary>
        /// 跳转
        /// </summary>
        /// <param name="_stageType"></param>
        /// <param name="_viewType"></param>
		public static void switchStage(SLGStageType _stageType, SLGUIViewType _viewType)
		{
            // Nothing happens when the stage and view are already current. Inside the same stage
            // only the view changes; a different stage is entered through its own stage object.
            if (_ATWCGBasicGameStage.curWCGGameStageType == _stageType
                && _AWCGBasicUIScene.curWCGUIViewType == _viewType)
                return;

            if (_stageType == SLGStageType.MAIN)
			{
                if(_ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.MAIN)
                {
                    WCGGStageMain.instance.enterStage();//进入主线
                }
                else
                {
                    _ATWCGBasicUIScene<WCGGUISceneMain>.instance.enterScene(_viewType);
                }
                
			}
			else if (_stageType == SLGStageType.TUTORIAL)
			{
                if(_ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.TUTORIAL)
                {
                    // Before the tutorial stage is entered, the battle window is popped.
                    SlgUIMgr.instance.PopWindow(SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.UIName);
                        GStageTutorial.instance.enterStage();//进入引导关卡
                }
                else
                {
                    _ATWCGBasicUIScene<GUISceneTutorial>.instance.enterScene(_viewType);
                }

			}
			else if (_stageType == SLGStageType.GUIDE)
			{
                //如果没进入过GuideBattle就切换过去
                if(_ATWCGBasicGameStage.curWCGGameStageType != SLGStageType.GUIDE)
                {
				    // A new GuideBattleStage is made on each entry, and _viewType is not used for
				    // this stage.
				    GuideBattleStage stage = new GuideBattleStage();
				    stage.enterStage();
                }
				
			}
			else
			{
				// Other stage types are only logged.
				Debug.Log("switchStage to " + _stageType + ", _viewType:  " + _viewType);
			}
		}

        /// <summary>
        /// 用来第一次跳转到uimain和秘境的跳转
        /// </summary>
        /// <param name="_sceneType"></param>
        /// <param name="_viewType"></param>
		public static void switchScene(SLGUISceneType _sceneType, SLGUIViewType _viewType = SLGUIViewType.MAINCITY)
		{
            // The same scene returns at once, even when the requested view differs from the
            // current one.
            if (_AWCGBasicUIScene.curWCGUISceneType == _sceneType)
                return;

            if(_sceneType == SLGUISceneType.MAIN)
            {
                //进入uimain
                _ATWCGBasicUIScene<WCGGUISceneMain>.instance.enterScene(_viewType);
            }
            else if(_sceneType == SLGUISceneType.TUTORIAL)
            {
                // 进入菜单的秘境
                _ATWCGBasicUIScene<GUISceneTutorial>.instance.enterScene(_viewType);
            }
            else
            {
                Debug.Log("switchScene to " + _sceneType + ", _viewType:  " + _viewType);
            }
		}



        //服务器添加的引导信息
        public void AddTutorialInfo(long _tutorialID, bool _upload = true)
		{
			// An id already done returns before any upload, so a repeated completion sends no
			// second message.
			if (GetTutorialInfo(_tutorialID))
				return;

			//引导信息赋值
			if (CommonIndexDic.ContainsKey(_tutorialID))
			{
				CommonTutorialInfo = CommonTutorialInfo.Remove(CommonIndexDic[_tutorialID], 1);
				CommonTutorialInfo = CommonTutorialInfo.Insert(CommonIndexDic[_tutorialID], "1");
			}
			else if (OptionIndexDic.ContainsKey(_tutorialID))
			{
				OptionTutorialInfo = OptionTutorialInfo.Remove(OptionIndexDic[_tutorialID], 1);
				OptionTutorialInfo = OptionTutorialInfo.Insert(OptionIndexDic[_tutorialID], "1");
			}
			else if (DialogueIndexDic.ContainsKey(_tutorialID))
			{
				DialogueInfo = DialogueInfo.Remove(DialogueIndexDic[_tutorialID], 1);
				DialogueInfo = DialogueInfo.Insert(DialogueIndexDic[_tutorialID], "1");
			}
			else
			{
				// An id found in none of the three dictionaries goes to the forced list, including
				// ids that no table holds.
				tutorialList.Add(_tutorialID);
                //引导string格式
				if (!string.IsNullOrEmpty(ForceTutorialInfo))
					ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
				ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, _tutorialID);
			}

			// With _upload false the record only changes locally, as when a click or dialogue
			// close has already saved it another way.
			if (_upload)
			{
                //完成非选择性触发的引导
				WCGOutCombatTutorialRef refer = GetTutorialRef(_tutorialID);
				// Refs from TutorialTable report only when the id is the configured end of its
				// tutorial and the server toggle is on.
				if (refer != null)
				{
					if (tutorialSeverToggle && refer.endId == _tutorialID)
                    {
                        //上传分析
                        Singleton<AppsFlyerMgr>.instance.CheckMandatoryTutorial(_tutorialID);

                        //第一次引导结束时，记录一次进度
                        if (_tutorialID == 20 && ALSOGlobalSetting.Instance.isBackgroundDownload)
                        {
                            var progress = BackgroundDownloadMgr.Instance.Progress * 100.0f;
                            var progressText = progress.ToString("F2") + "%";
                            Debug.LogFormat("第一次引导战斗结束, 记录后台下载进度 {0}", progressText);
                            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.BackGroundDownload_1, progressText);
                        }

                        if (_tutorialID == 130 && ALSOGlobalSetting.Instance.isBackgroundDownload)
                        {
                            var progress = BackgroundDownloadMgr.Instance.Progress * 100.0f;
                            var progressText = progress.ToString("F2") + "%";
                            Debug.LogFormat("第一次副本完成, 记录后台下载进度 {0}", progressText);
                            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.BackGroundDownload_3, progressText);
                        }


                        if (_tutorialID == 30)
                        {
                            WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(Singleton<CharacterMgr>.instance.PlayerId.ToString(), EWCGMivitoPHPEventIndex.UI4003_STAGE_CHG, TimeUtil.Ping.ToString());
                        }

                        // On the forced tutorial's end id, analytics is sent, the main UI stops
                        // hiding, the external download window may open, and newly unlocked
                        // functions show.
                        if (_tutorialID == DmConstant.ForceTutorialEndId)
                        {
                            if (ALSOGlobalSetting.Instance.isBackgroundDownload)
                            {
                                var progress = BackgroundDownloadMgr.Instance.Progress * 100.0f;
                                var progressText = progress.ToString("F2") + "%";

                                Debug.LogFormat("强制引导完成, 记录后台下载进度 {0}", progressText);

                                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(Singleton<CharacterMgr>.instance.PlayerId.ToString(), EWCGMivitoPHPEventIndex.UI4002_STAGE_CHG, progressText + " ping: " + TimeUtil.Ping.ToString());
                            }
                            else
                            {
                                WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(Singleton<CharacterMgr>.instance.PlayerId.ToString(), EWCGMivitoPHPEventIndex.UI4002_STAGE_CHG, TimeUtil.Ping.ToString());
                            }

                            hideMainUI = false;

                            // The try keeps a failure in the download window from stopping
                            // ShowUnlock and the server messages after it.
                            try
                            {
                                if (SingletonMonoBehaviour<BackgroundDownloadMgr>.IsValid() && SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Done == false)
                                {
                                    var progress = SingletonMonoBehaviour<BackgroundDownloadMgr>.Instance.Progress;
                                    SLGBasicUIWnd<GUIWndExternalDownload, GUIMonoExternalDownload>.instance.ShowWin(progress);
                                }
                            }
                            catch (Exception _e)
                            {
                                Debug.LogException(_e);
                            }

                            Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
                        }
                        // Ids 1013 and the forced end id also send a guide-finished notice,
                        // besides the record save below.
                        if (_tutorialID == 1013 ||
                            _tutorialID == DmConstant.ForceTutorialEndId)
                            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_019_NoticeServerGuide(_tutorialID));//通知服务器已完成

                        // 存储服务端
                        if (WCGGSClientListener.instance != null)
                            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
					}
				}
                else {
					//完成选择性触发的引导
					OptionalTutorialRef _optionalTutorial = GetOptionalTutorialRef(_tutorialID);
					// An optional tutorial saves the record only when its endId is reached and the
					// server toggle is on.
					if (_optionalTutorial != null)
					{
						//存储服务端
						if (tutorialSeverToggle && _optionalTutorial.endId == _tutorialID)
						{
							if (WCGGSClientListener.instance != null)
								WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
						}
					}
					else
					{
						// Ids with no tutorial or optional ref, such as dialogue ids, save
						// whenever the server toggle is on.
						if (tutorialSeverToggle)
						{
							if (WCGGSClientListener.instance != null)
								WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
						}
					}
				}
            }
        }

        /// <summary>
        /// Parses "forced;common;optional;dialogue". For example, "10,20;01;1;0" with flag lengths
        /// 3, 2 and 1 from InitRefData gives tutorialList [10,20], common "010" and optional "10".
        /// A short section is padded with '0' so the index positions stay valid; a longer one is
        /// kept as given, because a negative offset skips the loop.
        /// </summary>
        public void SetTutorialInfo(string _info)
		{
			try
			{
				lastTutorialString = _info;
				// The forced list is cleared before the empty check, so empty input clears it but
				// leaves the flag strings unchanged.
				if (tutorialList != null)
					tutorialList.Clear();
				if (string.IsNullOrEmpty(_info))
					return;
				int offset = 0;
				// Empty sections are kept, so each section stays at its place (an empty forced or dialogue section).
				string[] _strArr = _info.Split(new char[] { ';' }, StringSplitOptions.None);
				// The forced section is only read when at least two sections exist; a lone section
				// is ignored.
				if (_strArr.Length > 1)
				{
					ForceTutorialInfo = string.Empty;
					string[] _infos = _strArr[0].Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
					for (int i = 0; i < _infos.Length; i++)
					{
						long _tutorialId = 0;
						long.TryParse(_infos[i], out _tutorialId);
						// TryParse leaves 0 on failure, so bad or zero entries are logged and
						// skipped; duplicate ids are added once.
						if (_tutorialId == 0)
						{
							UnityEngine.Debug.LogError("服务端引导数据下发错误：" + _info);
							continue;
						}
						if (!tutorialList.Contains(_tutorialId))
						{
							tutorialList.Add(_tutorialId);
							if (!string.IsNullOrEmpty(ForceTutorialInfo))
								ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
							ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, _tutorialId);
						}
					}
				}
				if (_strArr.Length > 2)
				{
					offset = CommonTutorialInfo.Length - _strArr[1].Length;
					CommonTutorialInfo = _strArr[1];
					for (int i = 0; i < offset; i++)
						CommonTutorialInfo = StringUtil.StringBuild(CommonTutorialInfo, "0");
				}
				if (_strArr.Length > 2)
				{
					offset = OptionTutorialInfo.Length - _strArr[2].Length;
					OptionTutorialInfo = _strArr[2];
					for (int i = 0; i < offset; i++)
						OptionTutorialInfo = StringUtil.StringBuild(OptionTutorialInfo, "0");
				}
				if (_strArr.Length > 3)
				{
					offset = DialogueInfo.Length - _strArr[3].Length;
					DialogueInfo = _strArr[3];
					for (int i = 0; i < offset; i++)
						DialogueInfo = StringUtil.StringBuild(DialogueInfo, "0");
				}
			}
			catch (Exception _e)
			{
				// An exception is logged, and the fields updated before it keep their new values.
				UnityEngine.Debug.LogErrorFormat("SetTutorialInfo exception:{0}", _e);
			}
        }

        /// <summary>
        /// 根据本地数据刷新引导数据
        /// </summary>
		public void RefreshLastRecord()
        {
            // Replays the stored record. When the forced end id is done, every forced id below
            // 1000 is added as complete, and main-UI hiding follows the toggle and that result.
            if (!string.IsNullOrEmpty(lastTutorialString))
            { 
			    SetTutorialInfo(lastTutorialString);
			    bool complete = GetTutorialInfo(DmConstant.ForceTutorialEndId);
			    if (complete)
			    {
				    for (int i = 0; i < RefData.TutorialTable.Count; i++)
				    {
					    RefData.Tutorial _info = RefData.TutorialTable.Tutorials(i);
					    int tutorialId = _info.Id;
					    if (tutorialId >= 1000)
						    continue;
					    else if (!tutorialList.Contains(tutorialId))
					    {
						    tutorialList.Add(tutorialId);
						    if (!string.IsNullOrEmpty(ForceTutorialInfo))
							    ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
						    ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, tutorialId);
					    }
				    }
			    }

			    hideMainUI = tutorialToggle && !complete;
            }
		}

		/// <summary>
		/// Builds the same four-section layout that SetTutorialInfo parses, so the output can be
		/// fed back into it.
		/// </summary>
		public string GetTutorialInfo()
		{
			return StringUtil.StringBuild(ForceTutorialInfo, ";", CommonTutorialInfo, ";", OptionTutorialInfo, ";", DialogueInfo);
		}

		/// <summary>
		/// The forced list is checked first, then the flag string that owns the id; an id known to
		/// neither counts as not done.
		/// </summary>
		public bool GetTutorialInfo(long _tutorialID)
		{
			if (tutorialList != null && tutorialList.Contains(_tutorialID))
				return true;

			if (CommonIndexDic.ContainsKey(_tutorialID))
				return CommonTutorialInfo[CommonIndexDic[_tutorialID]] == '1';
            if (OptionIndexDic.ContainsKey(_tutorialID))
                return OptionTutorialInfo[OptionIndexDic[_tutorialID]] == '1';
            if (DialogueIndexDic.ContainsKey(_tutorialID))
                return DialogueInfo[DialogueIndexDic[_tutorialID]] == '1';

            return false;
		}
        /// <summary>
        /// 引导是否都已经完成
        /// </summary>
        /// <returns></returns>
		public bool IsCompleteTutorial()
		{
			// Complete means the forced list has as many ids as there are forced rows and no flag
			// string holds a '0'.
			if (tutorialList.Count != forceTutorialNum || CommonTutorialInfo.Contains("0") ||
				OptionTutorialInfo.Contains("0") || DialogueInfo.Contains("0"))
				return false;

			return true;
		}

        /// <summary>
        /// 将引导ID中少于1000的都添加到引导List里
        /// </summary>
        /// <param name="_battleOnly">是否仅到达首次战斗</param>
        public void CompleteForceTutorial(bool _battleOnly = false)
		{
			// Walks TutorialTable in order and adds missing forced ids. With _battleOnly, it stops
			// at the first forced id above First_Tutorial_Id; ids from 1000 up are skipped without
			// stopping. No message is sent here.
			if (tutorialList == null) tutorialList = new List<long>();
			//配置强制引导id已id从小到大排序
			for (int i = 0; i < RefData.TutorialTable.Count; i++)
			{
				var data = RefData.TutorialTable.Tutorials(i);
				int id = data.Id;
				if (id < 1000)
				{
					if (!_battleOnly || id <= DmConstant.First_Tutorial_Id)
					{
						if (tutorialList.Contains(id)) continue;
						tutorialList.Add(id);
						if (!string.IsNullOrEmpty(ForceTutorialInfo))
							ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
						ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, id);
					}
					else break;
				}
			}
		}



        /// <summary>
        /// 将常规、选择性、剧情引导状态置为已完成
        /// </summary>
		public void CompleteTutorial()
		{
			// Rebuilds every section as done: forced ids are listed and every common, optional and
			// dialogue row gets '1'. A save is then sent when the server toggle is on.
			tutorialList.Clear();
			ForceTutorialInfo = string.Empty;
			CommonTutorialInfo = string.Empty;
			OptionTutorialInfo = string.Empty;
			DialogueInfo = string.Empty;

			for (int i = 0; i < RefData.TutorialTable.Count; i++)
			{
				RefData.Tutorial _info = RefData.TutorialTable.Tutorials(i);
				int tutorialId = _info.Id;
				if (tutorialId >= 1000)
					CommonTutorialInfo = StringUtil.StringBuild(CommonTutorialInfo, "1");
				else
				{
					if (tutorialList.Contains(tutorialId))
						return;

					tutorialList.Add(tutorialId);
					if (!string.IsNullOrEmpty(ForceTutorialInfo))
						ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
					ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, tutorialId);
				}
			}

			// Only the row count matters: each optional row adds one '1', and the id read is not
			// otherwise used.
			for (int i = 0; i < RefData.OptionalTutorialTable.Count; i++)
			{
				RefData.OptionalTutorial _OptionalTutorial = RefData.OptionalTutorialTable.OptionalTutorials(i);
				int TutorialId = _OptionalTutorial.Id;
				OptionTutorialInfo = StringUtil.StringBuild(OptionTutorialInfo, "1");
			}

			for (int i = 0; i < RefData.TriggerDialogueDocTable.Count; i++)
			{
				RefData.TriggerDialogueDoc _triggerDialogueDocInfo = RefData.TriggerDialogueDocTable.TriggerDialogueDocs(i);
				int triggerDialogueId = _triggerDialogueDocInfo.Id;
				DialogueInfo = StringUtil.StringBuild(DialogueInfo, "1");
			}
			if (tutorialSeverToggle)
				WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
		}

        //Developer reset tutorial
        public void ResetTutorial()
		{
			// The forced list is emptied and each '1' flag turns to '0', so the flag strings keep
			// their lengths and index positions.
			ForceTutorialInfo = string.Empty;
			tutorialList.Clear();
			CommonTutorialInfo = CommonTutorialInfo.Replace("1", "0");
			OptionTutorialInfo = OptionTutorialInfo.Replace("1", "0");
			DialogueInfo = DialogueInfo.Replace("1", "0");

			if (tutorialSeverToggle)
				WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
		}

		/// <summary>
		/// Undoes one id. A forced id is removed from the list and the comma string is rebuilt from
		/// the remaining ids; a flag id has its character set to '0'. The record is saved only when
		/// something changed.
		/// </summary>
		public void ResetTutorial(long _id)
		{
			bool _flag = false;
			if (tutorialList.Contains(_id))
			{
				tutorialList.Remove(_id);
				ForceTutorialInfo = string.Empty;
				for (int i = 0; i < tutorialList.Count; i++)
				{
					if (i != 0)
						ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
					ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, tutorialList[i]);
				}
				_flag = true;
			}
			else if (CommonIndexDic.ContainsKey(_id))
			{
                //1表示已经完成
				CommonTutorialInfo = CommonTutorialInfo.Remove(CommonIndexDic[_id], 1);
				CommonTutorialInfo = CommonTutorialInfo.Insert(CommonIndexDic[_id], "0");
				_flag = true;
			}
			else if (OptionIndexDic.ContainsKey(_id))
			{
				OptionTutorialInfo = OptionTutorialInfo.Remove(OptionIndexDic[_id], 1);
				OptionTutorialInfo = OptionTutorialInfo.Insert(OptionIndexDic[_id], "0");
				_flag = true;
			}
			else if (DialogueIndexDic.ContainsKey(_id))
			{
				DialogueInfo = DialogueInfo.Remove(DialogueIndexDic[_id], 1);
				DialogueInfo = DialogueInfo.Insert(DialogueIndexDic[_id], "0");
				_flag = true;
			}
			if (_flag && tutorialSeverToggle)
				WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
		}

        /// <summary>
        /// 重置为包含上次退出时引导id的状态
        /// </summary>
        /// <param name="_id"></param>
		public void RestartTutorial(long _id)
		{
			// Rewinds to just before _id. For a forced id, the list is rebuilt with the forced ids
			// that come before it in table order. For example, ids 10, 20, 30 with _id 30 give
			// [10,20] and "10,20", because the loop breaks at the first id not below _id.
			bool _flag = false;
			if (CommonIndexDic.ContainsKey(_id))
			{
				CommonTutorialInfo = CommonTutorialInfo.Remove(CommonIndexDic[_id], 1);
				CommonTutorialInfo = CommonTutorialInfo.Insert(CommonIndexDic[_id], "0");
				_flag = true;
			}
			else if (RefData.TutorialTable.ContainsKey((int)_id))
			{
				tutorialList.Clear();
				ForceTutorialInfo = string.Empty;
				for (int i = 0; i < RefData.TutorialTable.Count; i++)
				{
					RefData.Tutorial _info = RefData.TutorialTable.Tutorials(i);
					int tutorialId = _info.Id;
					if (tutorialId >= _id)
						break;
					if (tutorialId >= 1000)
						continue;
					else
					{
						if (i != 0)
							ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, ",");
						ForceTutorialInfo = StringUtil.StringBuild(ForceTutorialInfo, tutorialId);
						tutorialList.Add(tutorialId);
					}
				}
				_flag = true;
			}
			else if (OptionIndexDic.ContainsKey(_id))
			{
				OptionTutorialInfo = OptionTutorialInfo.Remove(OptionIndexDic[_id], 1);
				OptionTutorialInfo = OptionTutorialInfo.Insert(OptionIndexDic[_id], "0");
				_flag = true;
			}
			else if (DialogueIndexDic.ContainsKey(_id))
			{
				DialogueInfo = DialogueInfo.Remove(DialogueIndexDic[_id], 1);
				DialogueInfo = DialogueInfo.Insert(DialogueIndexDic[_id], "0");
				_flag = true;
			}
			if (_flag && tutorialSeverToggle)
				WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_009_SetGuildeInfo());
		}

		/// <summary>
		/// The dialogue being shown or awaited, set by TriggerDialogueTutorial and read when the
		/// dialogue opens and closes.
		/// </summary>
		private RefData.TriggerDialogueDoc triggerDialogueDoc;

		public Action clickAction = null;
		/// <summary>
		/// Runs once after a dialogue closes, or when TriggerDialogueTutorial finds nothing to
		/// show; it is cleared after running.
		/// </summary>
		public Action dialogueAction = null;
		public Action chapterAction = null;
		public int heroListIndex = 0;
		public bool hideWindow = false;
		public bool hideDialog = false;
		private bool showBlank = false;
		/// <summary>
		/// True from an effect request until its callback, and blocks new optional highlights
		/// meanwhile.
		/// </summary>
		private bool isLoading = false;

		/// <summary>
		/// Nesting count of hides without a dialogue. For example, two hides and one show leave it
		/// at 1, so the windows stay hidden until the second show.
		/// </summary>
		private int hideCount;
		/// <summary>
		/// Hides the current tutorial window, the movement mask and the blank mask, and the
		/// dialogue unless _showDialog is set. The blank mask's state is remembered so
		/// ShowTutorialWnd can reopen it.
		/// </summary>
		public void HideTutorialWnd(bool _showDialog = false)
		{
			if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial != null)
			{
				ALUGUICommon.setGameObjEnable(_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd.getGameObj(), false);
				_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd.PlayClickSfx(false);
			}

			hideWindow = true;
			if (WCGGGUIWndMovementMask.instance.isShow)
				ALUGUICommon.setGameObjEnable(WCGGGUIWndMovementMask.instance.wnd.gameObject, false);

			// Once true, hideDialog stays true across later hide calls until a show reaches count
			// 0 or Discard runs.
			hideDialog = !_showDialog || hideDialog;
			if(!_showDialog && SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.isShow)
				ALUGUICommon.setGameObjDisable(SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject);

			showBlank = SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.isShow;
			if(showBlank)
			{
				ALUGUICommon.setGameObjDisable(SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.wnd.gameObject);
			}
			
			if (!_showDialog)
				hideCount += 1;
		}

		/// <summary>
		/// Only a call without _showDialog lowers the count. The windows come back only when the
		/// count is exactly 0, so a show with _showDialog still restores them if the count is
		/// already 0.
		/// </summary>
		public void ShowTutorialWnd(bool _showDialog = false, bool _reInit = false)
		{
			if (!_showDialog)
				hideCount -= 1;
			if (hideCount == 0)
			{
				if (_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial != null)
				{
					ALUGUICommon.setGameObjEnable(_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd.getGameObj(), true);
					_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd.PlayClickSfx(true);
					_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneOutCombatTutorial>.instance.currentTutorial.Wnd.ReInitMovementMask();
				}

				hideWindow = false;
				if (WCGGGUIWndMovementMask.instance.isShow)
					ALUGUICommon.setGameObjEnable(WCGGGUIWndMovementMask.instance.wnd.gameObject, true);

				hideDialog = false;
				if (!_showDialog && SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.isShow)
					ALUGUICommon.setGameObjEnable(SLGBasicUIWnd<GUIWndNoviceGuideDialogue, GUIMonoNoviceGuideDialogue>.instance.wnd.gameObject, true);

				if (showBlank)
					SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(true);
			}
		}

		/// <summary>
		/// Both needTriggerTutorial and tutorialToggle must be on. The blank mask opens before the
		/// trigger message is sent.
		/// </summary>
		public void ReqTriggerTutorial()
		{
			if ((!needTriggerTutorial) || !tutorialToggle)
			{
				return;
			}
			SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
			SlgMsgSend.SendMsg(SlgMsgType.TRIGGER_TUTORIAL,null);
		}

		/// <summary>
		/// Filled in Init with nine entries keyed by chapter numbers 1 to 9.
		/// </summary>
		public Dictionary<int, int> chapterDic = new Dictionary<int, int>();
		/// <summary>
		/// The time scale saved when a dialogue pauses a battle, and put back when that dialogue
		/// closes.
		/// </summary>
		public float recTimeScale = 1f;

        //得到DeltaTime给PreEndUpdate之用
		public float GetDeltaTime()
		{
			// Starts at 0.1 and adds the animation times of the open backpack, altar and
			// first-hero windows. The backpack and hero times are zeroed after reading, so each is
			// counted once; the altar time is not. For example, 0.1 + 0.3 + 0.5 gives 0.9, and a
			// second call with only the altar still at 0.5 gives 0.6.
			float sumAnimTime = 0.1f;
			if (SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.isShow && SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.BackpackGrid != null)
			{
				sumAnimTime += SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.BackpackGrid.animTime;
                SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.BackpackGrid.animTime = 0;
			}
			if (SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.isShow)
            {
				sumAnimTime += SLGBasicUIWnd<GUIWndAltar, GUIMonoAltar>.instance.altarAnimTime;
			}
			if (SLGBasicUIWnd<GUIWndFirstAcquisitionHero, GUIMonoFirstAcquisitionHero>.instance.isShow)//新手武将展示
			{
				sumAnimTime += SLGBasicUIWnd<GUIWndFirstAcquisitionHero, GUIMonoFirstAcquisitionHero>.instance.showAnimTime;
				SLGBasicUIWnd<GUIWndFirstAcquisitionHero, GUIMonoFirstAcquisitionHero>.instance.showAnimTime = 0f;
			}
			return sumAnimTime;
		}
	}}
