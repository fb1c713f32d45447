/*
 * Drives the editing screen for one battle team: its hero slots, siege item, two pet skill slots,
 * halos, troop totals, march and garrison state, and troop supply. Most methods read the shared
 * selectTeam index and the teaminfo object loaded from BattleTeamMgr, so teaminfo must be reloaded
 * before anything is redrawn. ShowWin stores the team and the close callback and then shows the
 * window. _onWndInitDone builds the item wrappers and binds the buttons. _onShowWnd subscribes to
 * team-manager events and SlgMsgSend messages and draws everything. _onHideWnd undoes those
 * subscriptions, reports the selected team to the callback and stops hero voice clips. The
 * hero-select and siege-equipment panels share the goClosedSelect overlay, and opening either one
 * first closes the other.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using GC2GS;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndTeamEdit : SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>
	{
        public delegate void TeamEditorEvent();
        /// <summary>
        /// Wrapper for the team's siege item slot, created once in InitHeroInfo; the hide, refresh
        /// and siege-panel code call it without a null check, so InitHeroInfo must have run first.
        /// </summary>
        private GUIWndTeamDetailSiegeItem gUIWndTeamDetailSiegeItem;
        /// <summary>
        /// One wrapper per siege-equipment mono item; OpenSiegeEquipMent fills entry i from
        /// ApparatusModel.apparatusList[i], so that list needs at least this many entries.
        /// </summary>
        public List<GUIWndSiegeEquipMentItem> _m_SiegeEquipMentItemList = new List<GUIWndSiegeEquipMentItem>();
		            
		            
		/// <summary>
		/// These four collections are scratch space for BtnSupplyCompleteOnClick; all of them are
		/// cleared at the start of each run and filled again.
		/// </summary>
		private Dictionary<int, int>  _m_BackupsCanUseArmy   = new Dictionary<int, int>(); //全服兵力
		private Dictionary<int, int>  _m_TeamCanUseArmy      = new Dictionary<int, int>(); //我的兵力
		private List<int>             _m_Keys                = new List<int>(); //临时key
		private List<GC2GS_ActorSoldierInfo> _m_AllotSoliderInfoList = new List<GC2GS_ActorSoldierInfo>(); //一键补满自动分配兵力
		
		private GUIWndHeroSelectGrid _m_HeroSelectGrid;             //英雄选择界面管理器

        private WCGGuiWndSprite _m_IconFirstSkill;                  //槽位一的技能
		private WCGGuiWndSprite _m_IconSecondSkill;                 //槽位二的技能

		/// <summary>
		/// Rebuilt by RefreshHalo on each call: the team's own halos first, then padding IDs until
		/// every halo slot has one.
		/// </summary>
		private List<int> _m_ShowHalo = new List<int>();            //阵容加成的光环列表

		public List<GUIWndTeamDetailItem> teamDetailItemList      = new List<GUIWndTeamDetailItem>();//编队详情英雄列表
		public List<GUIWndTeamListItem>   teamListItemList        = new List<GUIWndTeamListItem>();//编队分组列表
		public List<GUIWndHaloItem>       haloItemList            = new List<GUIWndHaloItem>();//光环列表
        /// <summary>
        /// Hero ID to the handle returned by playOneShotClip; a hero keeps one entry and a later
        /// clip replaces the stored handle. Every stored clip is stopped and the map cleared on
        /// hide.
        /// </summary>
        private Dictionary<int, long> _m_HeroSoundID = new Dictionary<int, long>();  //英雄& 音效


        public GUIWndTeamEdit() : base(EALUIWndLayer.NORMAL)
        {
        }

		/// <summary>
		/// The asset path and object name come from the mono class, and loading goes through
		/// SLGGameResModule.
		/// </summary>
		protected override string _monoAssetPath      { get { return GUIMonoTeamEdit.assetPath; } }
		protected override string _monoObjName        { get { return GUIMonoTeamEdit.objName; } }
		protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        

		/// <summary>
		/// 补给界面是否开启自动补给
		/// </summary>
		public bool IsAotoSupply
		{
			get
			{
				// The goMark object is the only source of this flag. It is set from
				// teaminfo.IsAutoBattleArmy when the window opens or the team changes, and from
				// the server reply in UpdaeTeautomaticWeapon.
				return wnd.goMark.activeSelf;
			}
		}


        /// <summary>
        /// 当前正在选择槽位
        /// </summary>
        public int SelcetSolt
        {
            get
            {
                // Set by UpdateTeamOpenBattle and reset to 0 on each show; the hero filter toggles
                // pass it to the selection grid.
                return selcetSolt;
            }
        }


        public List<GUIWndTeamDetailItem> TeamDetailItemList
        {
            get
            {
                return teamDetailItemList;
            }
        }




        /// <summary>
        /// 选择编队之后 设置界面显示
        /// </summary>
        private void TeamSelectShowEvent()
        {
            // Subscribers run before this window redraws itself for the new team.
            if (TeamSelectShow != null)
            {
                TeamSelectShow();
            }
            // These refreshes read the teaminfo that SelsetTeamChg has just loaded; each of them
            // ignores the 0 argument.
            InitTeamDetailItem(0);
            RefreshProperty(0);
            RefreshSkill();
            RefreshHalo(selectTeam);
            RefreshGarrison();
            RefreshTeamStage();
            // Sets the auto-supply marker from the newly selected team's flag.
            ALUGUICommon.setGameObjEnable(wnd.goMark,teaminfo.IsAutoBattleArmy);
        }




		/// <summary>
		/// 选择编队修改选择槽位为0
		/// </summary>
		public void SetCurSelectSolt(int _index)
		{
			// Only stores the index; it redraws nothing and sends no message.
			selcetSolt = _index;
		}



        #region 事件

        /// <summary>
        /// 接受额队伍下拉菜单改变切换队伍
        /// </summary>
        private void SelsetTeamChg(object _objs)
        {
            // The payload is a boxed int team index, and the cast throws on any other type;
            // choosing the already shown team does nothing.
            if (selectTeam != (int)_objs)
            {
                selectTeam = (int)_objs;
                teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);
                TeamSelectShowEvent();
            }
        }



        /// <summary>
        /// Toggle listeners added here are removed with RemoveAllListeners on hide, so every show
        /// must be paired with a hide or the filter handlers stack up.
        /// </summary>
        protected override void _onShowWnd()
        {
            wnd.togAll.onValueChanged.AddListener(OnClickTogAllChg);
            wnd.togHistory.onValueChanged.AddListener(OnClickTogHistoryChg);
            wnd.togMyth.onValueChanged.AddListener(OnClickTogMythChg);
			wnd.togFantasy.onValueChanged.AddListener(OnClickTogFantasyChg);
            // Handlers run in the order they are added, so on a member change RefreshProperty
            // reloads teaminfo before the detail items, team list and halos read it.
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg += RefreshProperty;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg     += InitTeamDetailItem;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg     += InitTeamItem;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg     += RefreshHalo;
            // On a soldier change the detail items are drawn before RefreshProperty reloads
            // teaminfo, because they were subscribed first.
            Singleton<BattleTeamMgr>.instance.onActorSoldiersChg  += InitTeamDetailItem;

            Singleton<BattleTeamMgr>.instance.onActorSoldiersChg += RefreshProperty;


            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_AUTOMATICWEAPON, UpdaeTeautomaticWeapon);

			SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_PLAYERFIGHTPOWER, UpdatePlayerFightpower);
			SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_TEAM_CHANGE         ,SelsetTeamChg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, UpdateAstrologyChgOne);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, UpdateAstrologyChgTwo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE, UpdateTeamOpenBattle);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, SetGoHeroSelectHide);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS, OpenSiegeEquipMent);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_TEAMINTOBATTLE, NoticeTeamintoBattle);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_TEAMOUTBATTLE, NoticeTeamOutBattle);
            // RefreshProperty must come first: it loads teaminfo from selectTeam, and every later
            // refresh and the goMark line read that object.
            selcetSolt = 0;
            RefreshProperty();
            InitTeamItem();
            InitTeamDetailItem();
            RefreshSkill();
            RefreshHalo(selectTeam);
            RefreshGarrison();
            RefreshTeamStage();
            ALUGUICommon.setGameObjEnable(wnd.goMark,teaminfo.IsAutoBattleArmy);
            // All overlays and selection panels start hidden on each show, whatever state they
            // were left in before.
            ALUGUICommon.setGameObjEnable(wnd.goEffect,false);
            ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, false);
        }




		/// <summary>
		/// _teamID defaults to 0. The callback runs once, on hide, with selectTeam at that moment,
		/// which can differ from _teamID if the player switched teams.
		/// </summary>
		public void ShowWin(int _teamID = 0, Action<int> _callBack = null)
		{
			selectTeam = _teamID;
			hideWndCallBack = _callBack;
			showWnd();
		}


		protected override void _onHideWnd()
		{
            // Clears the siege slot highlight that OpenSiegeEquipMent may have turned on.
            gUIWndTeamDetailSiegeItem.SelectFrameChg(false);
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg -= RefreshProperty;
            Singleton<BattleTeamMgr>.instance.onActorSoldiersChg -= RefreshProperty;

            Singleton<BattleTeamMgr>.instance.onTeamMemberChg         -= InitTeamDetailItem;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg         -= InitTeamItem;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg         -= RefreshHalo;
            Singleton<BattleTeamMgr>.instance.onActorSoldiersChg -= InitTeamDetailItem;

			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_AUTOMATICWEAPON, UpdaeTeautomaticWeapon);
			SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_PLAYERFIGHTPOWER, UpdatePlayerFightpower);
			SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_TEAM_CHANGE      ,SelsetTeamChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, UpdateAstrologyChgOne);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, UpdateAstrologyChgTwo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE, UpdateTeamOpenBattle);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS, OpenSiegeEquipMent);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, SetGoHeroSelectHide);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_TEAMINTOBATTLE, NoticeTeamintoBattle);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_TEAMOUTBATTLE, NoticeTeamOutBattle);
            // The callback is cleared after use, so a hide that was not preceded by a new ShowWin
            // does not call it again.
            if (hideWndCallBack != null)
			{
				hideWndCallBack(selectTeam);
				hideWndCallBack = null;
			}
            // RemoveAllListeners also drops any other listener on these toggles. The isOn resets
            // come afterwards, so no filter refresh fires while the window closes.
            wnd.togAll.onValueChanged.RemoveAllListeners();
            wnd.togHistory.onValueChanged.RemoveAllListeners();
            wnd.togMyth.onValueChanged.RemoveAllListeners();
			wnd.togFantasy.onValueChanged.RemoveAllListeners();
		    wnd.togAll.isOn = false;
		    wnd.togHistory.isOn = false;
		    wnd.togMyth.isOn = false;
			wnd.togFantasy.isOn = false;
            // Stops every clip started by NoticeTeamintoBattle, including clips that
            // NoticeTeamOutBattle already stopped, because their entries are still in the map.
            foreach (var item in _m_HeroSoundID)
            {
                Singleton<PlayAudioMgr>.instance.stopClip(item.Value);
            }
            _m_HeroSoundID.Clear();
        }

		protected override void _onWndInitDone()
		{
            // Without the mono view nothing is bound or built, and the later methods that use wnd
            // would fail.
            if (wnd == null)
                return;
			_m_IconFirstSkill = new WCGGuiWndSprite(wnd.imgFirstSkill);
			_m_IconSecondSkill = new WCGGuiWndSprite(wnd.imgSecondSkill);

			_m_HeroSelectGrid = new GUIWndHeroSelectGrid(wnd.heroSelectGrid);

			ALUGUICommon.combineBtnClick(wnd.btnClosedHeroSelect, BtnClosedHeroSelectOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
			ALUGUICommon.combineBtnClick(wnd.btnSupply, BtnSupplyOnClick);//补给
			ALUGUICommon.combineBtnClick(wnd.btnSupplyComplete, BtnSupplyCompleteOnClick);//一键补满
			ALUGUICommon.combineBtnClick(wnd.btnAutoSupply, BtnAutoSupplyOnClick);//自动补给
			ALUGUICommon.combineBtnClick(wnd.btnTeamSkill1, BtnTeamSkill1OnClick);//宠物一技能
			ALUGUICommon.combineBtnClick(wnd.btnTeamSkill2, BtnTeamSkill2OnClick);//宠物二技能
			ALUGUICommon.combineBtnClick(wnd.btnFirstSkillLock, BtnSkillLockOnClick1);//宠物一技能未解锁
			ALUGUICommon.combineBtnClick(wnd.btnSecondSkillLock, BtnSkillLockOnClick2);//宠物二技能未解锁
			ALUGUICommon.combineBtnClick(wnd.btnHalo, BtnHaloOnClick);//光环总览
			ALUGUICommon.combineBtnClick(wnd.btnGarrison, BtnGarrisonClick);
            ALUGUICommon.combineBtnClick(wnd.btnRetreat, BtnRetreatClick);
            
			// Unlock levels for astrology slots 0 and 1. RefreshSkill compares them with the
			// PetSchool building level; the lock tips are formatted once here and reused by the
			// lock buttons.
			_m_Skill1LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(0);
			_m_Skill2LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(1);
			_m_Skill1LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill1LockLevel);
            _m_Skill2LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill2LockLevel);
            ALUGUICommon.setLabelTxt(wnd.txtSkillLock1, _m_Skill1LockTip);
			ALUGUICommon.setLabelTxt(wnd.txtSkillLock2, _m_Skill2LockTip);

			// Builds the item wrappers that the show-time refreshes depend on.
			InitHeroInfo();
		}




		private void RefreshGarrison()
		{
			// Exactly one of the two buttons is visible: Retreat while garrisoned, Garrison
			// otherwise.
			var isGarrison = (teaminfo.MarchingStatu == MarchingStatus.Garrison);
			ALUGUICommon.setGameObjEnable(wnd.btnGarrison, !isGarrison);
		    ALUGUICommon.setGameObjEnable(wnd.btnRetreat, isGarrison);
		}



		private void RefreshSkill()
		{
			// A skill slot is open only if a PetSchool building exists and its level reaches the
			// slot's unlock level. With no building, both slots stay locked.
			var buildingInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
		    // Example: with unlock levels 5 and 10 and a building at level 7, slot one is open and
		    // slot two shows its lock button.
		    var isSkillOpen1 = buildingInfo != null && buildingInfo.Level >= _m_Skill1LockLevel;
			var isSkillOpen2 = buildingInfo != null && buildingInfo.Level >= _m_Skill2LockLevel;

			//是技能未解锁状态
			ALUGUICommon.setGameObjEnable(wnd.btnFirstSkillLock, !isSkillOpen1);
			ALUGUICommon.setGameObjEnable(wnd.btnSecondSkillLock, !isSkillOpen2);
		    //是技能解锁状态
            ALUGUICommon.setGameObjEnable(wnd.btnTeamSkill1, isSkillOpen1);
            ALUGUICommon.setGameObjEnable(wnd.btnTeamSkill2, isSkillOpen2);
			if (isSkillOpen1)
			{
				// An arranged skill ID of 0 means the slot is empty: the add marker shows and the
				// icon hides. When the slot is locked, these objects keep their previous state.
				ALUGUICommon.setGameObjEnable(wnd.goAddFirstSkill, teaminfo.WarSkillArrange1 == 0);
				ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, !(teaminfo.WarSkillArrange1 == 0));
				if (teaminfo.WarSkillArrange1 != 0)
				{
                    //宠物技能一 已经装配
                    var model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange1);
				    // The icon comes from the skill type's first AstrologyIcon entry. The label
				    // joins the "Level1" text, the skill level and the localized skill name.
				    _m_IconFirstSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
					ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
                }
			}
		    if (isSkillOpen2)
		    {
                ALUGUICommon.setGameObjEnable(wnd.goAddSecondSkill, teaminfo.WarSkillArrange2 == 0);
                ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, !(teaminfo.WarSkillArrange2 == 0));
                if (teaminfo.WarSkillArrange2 != 0)
                {
                    //宠物技能二 已经装配
                    var model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange2);
                    _m_IconSecondSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
                }
            }

        }

        private void UpdaeTeautomaticWeapon(object _objs)
        {
            // The payload is the server result as a bool. On failure the marker is hidden,
            // whatever it showed before.
            var val = (bool)_objs;
            var tipString = val?  "AutoSetSucceed" :  "AutoSetFail";  
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(tipString));
            ALUGUICommon.setGameObjEnable(wnd.goMark, val);
        }

		private void RefreshTeamStage()
		{
			// The march tip and its status text show only while the team is not free to act.
			var isFree = teaminfo.IsMarchingFree();
			ALUGUICommon.setGameObjEnable(wnd.goMarchTip,!isFree);
			if (!isFree)
			{
				ALUGUICommon.setLabelTxt(wnd.txtMarchTip, teaminfo.GetMarchingStatusString());
			}
		}

		private void RefreshProperty(int _teamID = 0)
		{
			// The parameter is ignored. Here and in SelsetTeamChg are the only places in this
			// class that assign teaminfo, always from selectTeam.
			teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);
		    ALUGUICommon.setLabelTxt(wnd.txtTroops, teaminfo.TotalTroops);
		    ALUGUICommon.setLabelTxt(wnd.txtWeight, teaminfo.TotalWeight);
            //兵种升级临界
		    ALUGUICommon.setGameObjEnable(wnd.goArmUp, !teaminfo.IsArmsMaxLvl());
		}

		private void RefreshHalo(int _teamID = 0)
		{

			// Fills the halo slots with the team's halos first, then with IDs
			// 1..HaloDocTable.Count that are not yet present, until every slot has one. Example: 4
			// slots and team halos [3] give [3,1,2,4]; ID 3 is skipped because it is already
			// there.
			_m_ShowHalo.Clear();
			_m_ShowHalo.AddRange(teaminfo.TeamHaloList);
			if (_m_ShowHalo.Count < wnd.haloItemList.Count)
			{
				for (int i = 0; i < HaloDocTable.Count; i++)
				{
					if (!_m_ShowHalo.Contains(i + 1))
					{
						_m_ShowHalo.Add(i + 1);
	
					}
					if(_m_ShowHalo.Count>=wnd.haloItemList.Count)
						break;
				}
	
			}
			// Entries past the slot count are not shown. Every item receives the full team halo
			// list.
			for(int i=0;i<wnd.haloItemList.Count;i++)
			{
			    var haloDoc = HaloDocTable.HaloDocsByKey(_m_ShowHalo[i]);
                haloItemList[i].InitializeInfo(haloDoc,teaminfo.TeamHaloList,false);
            }


		}


		private void InitHeroInfo()
        {
            // The Count == 0 checks make this run only once per build. _onDiscard empties the
            // lists, so after a discard the wrappers are built again.
            if (gUIWndTeamDetailSiegeItem == null)
            {
                gUIWndTeamDetailSiegeItem = new GUIWndTeamDetailSiegeItem(wnd.teamDetailSiegeItem);
            }
            if (teamDetailItemList.Count == 0)
			{
				for (var i = 0; i < wnd.teamDetailItemList.Count; i++)
				{
					teamDetailItemList.Add(new GUIWndTeamDetailItem(wnd.teamDetailItemList[i]));
				}
			}
			if (teamListItemList.Count == 0)
			{
				for (var i = 0; i < wnd.teamListItemList.Count; i++)
				{
					teamListItemList.Add(new GUIWndTeamListItem(wnd.teamListItemList[i]));
				}
			}
			if (haloItemList.Count == 0)
			{
				for (var i = 0; i < wnd.haloItemList.Count; i++)
				{
					haloItemList.Add(new GUIWndHaloItem(wnd.haloItemList[i]));
				}
			}
            if(_m_SiegeEquipMentItemList.Count == 0)
            {
                for (var i = 0; i < wnd.gUIMonoSiegeEquipMentItem.Count; i++)
                {
                    _m_SiegeEquipMentItemList.Add(new GUIWndSiegeEquipMentItem(wnd.gUIMonoSiegeEquipMentItem[i]));
                }
            }
        }

        

		private void InitTeamItem(int _teamID = 0)
		{
			// The parameter is ignored, and every team list entry is refreshed against the current
			// selectTeam.
			for (var i = 0; i < teamListItemList.Count; i++)
			{
				teamListItemList[i].RefreshInfo( selectTeam);
			}
		}

        /// <summary>
        /// 刷新队伍详情
        /// </summary>
        /// <param name="_teamID"></param>
		private void InitTeamDetailItem(int _teamID = 0)
		{
			// Detail item i shows teaminfo.HeroList[i], so HeroList needs at least as many entries
			// as there are detail items; the siege slot shows the team's OrdnanceID.
			for (var i = 0; i < teamDetailItemList.Count; i++)
			{
				teamDetailItemList[i].InitInfo(teaminfo.HeroList[i], selectTeam);
            }
            gUIWndTeamDetailSiegeItem.InitInfo(teaminfo.OrdnanceID, selectTeam);
        }

		private void UpdatePlayerFightpower(object _objs)
		{
			var _chgVale = (SlgMsgTeamPower) _objs;
			// Only power changes for the team shown here open the power-change window.
			if (_chgVale.teamIndex == teaminfo.index)
			{
			    // While tip messages are still playing, opening the window is deferred to
			    // playOverAction. Assigning it replaces any action that was queued earlier.
			    if (SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.EnterNum>0)
			    {
			        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.playOverAction = () =>
			        {
                        SLGBasicUIWnd<GUIWndPowerChange, GUIMonoPowerChange>.instance.OpenWnd(_chgVale.power);
			        };  
			    }
			    else
			    {
                    SLGBasicUIWnd<GUIWndPowerChange, GUIMonoPowerChange>.instance.OpenWnd(_chgVale.power);
			    }
                
            }
		}


        private void UpdateAstrologyChgOne(object _objs)
        {

            // Repeats slot one of RefreshSkill without the unlock check; the payload is ignored
            // and the current teaminfo is read.
            ALUGUICommon.setGameObjEnable(wnd.goAddFirstSkill, teaminfo.WarSkillArrange1 == 0);
            ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, !(teaminfo.WarSkillArrange1 == 0));
            if (teaminfo.WarSkillArrange1 != 0)
            {
                //宠物技能一 已经装配
                var model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange1);
                _m_IconFirstSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
            }

        }
        private void UpdateAstrologyChgTwo(object _objs)
        {

            // Same as UpdateAstrologyChgOne, for skill slot two.
            ALUGUICommon.setGameObjEnable(wnd.goAddSecondSkill, teaminfo.WarSkillArrange2 == 0);
            ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, !(teaminfo.WarSkillArrange2 == 0));
            if (teaminfo.WarSkillArrange2 != 0)
            {
                //宠物技能二 已经装配
                var model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange2);
                _m_IconSecondSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
            }

        }

		private void WithdrawGarrisonWallCallBack()
		{
			// Runs after the server accepts the withdrawal, so the Garrison/Retreat buttons flip
			// before the tip appears.
			RefreshGarrison();
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CancelGarrisonSucceed"));
		}


        private void GarrisonWallCallBack()
        {
            RefreshGarrison();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("GarrisonSucceed"));
		}

		#endregion

		//******************事件**************************

		/// <summary>
		/// 驻守按键
		/// </summary>
		/// <param name="_go"></param>
		private void BtnGarrisonClick(GameObject _go)
		{
			// The reply callback redraws the buttons; nothing changes locally until then.
			Singleton<WorldMapMgr>.instance.RequestGarrisonWall(teaminfo, GarrisonWallCallBack);
		}
		/// <summary>
		/// 撤退
		/// </summary>
		/// <param name="_go"></param>
		private void BtnRetreatClick(GameObject _go)
		{
			Singleton<WorldMapMgr>.instance.RequestWithdrawGarrisonWall(teaminfo.index, WithdrawGarrisonWallCallBack);
        }
        /// <summary>
        /// 关闭按键
        /// </summary>
        /// <param name="_go"></param>
        private void BtnClosedOnClick(GameObject _go)
        {
            // Closing goes through hideWnd, so _onHideWnd does all the unsubscribing and calls the
            // callback.
            hideWnd();
        }


        /// <summary>
        /// 打开补给界面
        /// </summary>
        /// <param name="_go"></param>
		private void BtnSupplyOnClick(GameObject _go)
		{
			//检查编队是否有武魂
			if (teaminfo.GetBattleTeamHeroCount() == 0)
			{
				// The checks run in order: heroes present, team free, barracks present as an
				// ArmyBuildingModel. The first one that fails shows its tip and stops.
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PutHeroes"));
				return;
			}

			//队伍状态是否可操作
			if (!teaminfo.IsMarchingFree())
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return;
			}
			//获取将领依赖建筑
			var buildModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
			if (buildModel == null)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TeamAllocateNoSBarracksTip"));
				return;
			}
			
			SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>.instance.ShowWnd(selectTeam);
		}


		/// <summary>
		/// 武魂一技能
		/// </summary>
		/// <param name="_go"></param>
		private void BtnTeamSkill1OnClick(GameObject _go)
		{
			//队伍状态是否可操作
			if (!teaminfo.IsMarchingFree())
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return;
			}
			// Opens skill selection for slot index 0 with the skill currently arranged there; slot
			// two below uses index 1.
			SLGBasicUIWnd<GUIWndAstrologySelect, GUIMonoAstrologySelect>.instance.ShowWnd(teaminfo, 0, teaminfo.WarSkillArrange1);
			
		}
		/// <summary>
		/// 武魂二技能
		/// </summary>
		/// <param name="_go"></param>
		private void BtnTeamSkill2OnClick(GameObject _go)
		{
			//队伍状态是否可操作
			if (!teaminfo.IsMarchingFree())
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return;
			}
			SLGBasicUIWnd<GUIWndAstrologySelect, GUIMonoAstrologySelect>.instance.ShowWnd(teaminfo, 1, teaminfo.WarSkillArrange2);
		}
		/// <summary>
		/// 技能解锁一
		/// </summary>
		/// <param name="_go"></param>
		private void BtnSkillLockOnClick1(GameObject _go)
		{
			// Shows the tip formatted in _onWndInitDone, with slot one's unlock level.
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_m_Skill1LockTip);
		}
		/// <summary>
		/// 技能解锁二
		/// </summary>
		/// <param name="_go"></param>
		private void BtnSkillLockOnClick2(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_m_Skill2LockTip);
		}

		/// <summary>
		/// 光环总览
		/// </summary>
		/// <param name="_go"></param>
		private void BtnHaloOnClick(GameObject _go)
		{
			SLGBasicUIWnd<GUIWndHaloOverview, GUIMonoHaloOverview>.instance.ShowWnd(teaminfo.TeamHaloList);
		}

        /// <summary>
        /// 自动补给打开事件
        /// </summary>
        /// <param name="_go"></param>
		private void BtnAutoSupplyOnClick(GameObject _go)
		{


			//获取将领依赖建筑
			var buildModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
			// The checks here run in a different order from BtnSupplyOnClick: barracks first, then
			// heroes, then marching state.
			if (buildModel == null)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TeamAllocateNoSBarracksTip"));
				return;
			}
			if (teaminfo.GetBattleTeamHeroCount() == 0)
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("PutHeroes"));
				return;
			}

			//队伍状态是否可操作
			if (!teaminfo.IsMarchingFree())
			{
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return;
			}

			// Requests the opposite of what the marker shows now; the marker changes only when the
			// server reply arrives through UPDATE_TEAM_AUTOMATICWEAPON.
			Singleton<BattleTeamMgr>.instance.RequestTeamAutoAllocation(selectTeam, !wnd.goMark.activeSelf, null);

		}

        /// <summary>
        /// 一键补满
        /// </summary>
        /// <param name="_go"></param>
		private void BtnSupplyCompleteOnClick(GameObject _go)
		{
						//队伍状态是否可操作
						if (!teaminfo.IsMarchingFree())
						{
							// A team that is not free, or has no heroes, stops the one-click fill
							// before any budget is read.
							SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
							return;
						}
						if (teaminfo.GetBattleTeamHeroCount() == 0)
						{
							SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("PutHeroes"));
							return;
						}
						
						//统一获取兵力信息
						_m_BackupsCanUseArmy.Clear();
						// Clearing first keeps earlier runs from leaking into this budget.
						_m_TeamCanUseArmy.Clear();
						_m_AllotSoliderInfoList.Clear();
						_m_Keys.Clear();
						
						//获取全服和编队的兵力信息
						Singleton<BattleTeamMgr>.instance.GetBackupsCanUseArmy(teaminfo.index, ref _m_BackupsCanUseArmy);
						Singleton<BattleTeamMgr>.instance.GetTeamCanUseArmy   (teaminfo.index, ref _m_TeamCanUseArmy);
						_m_Keys.AddRange(_m_TeamCanUseArmy.Keys);	//所有ArmyID索引
						
						//遍历每种兵 对编队兵加上向服务器申请到的兵力
						for (int i = 0; i < _m_Keys.Count; i++)
						{
							if (_m_BackupsCanUseArmy.ContainsKey(_m_Keys[i]))
							{
								_m_TeamCanUseArmy[_m_Keys[i]] += _m_BackupsCanUseArmy[_m_Keys[i]];
							}
						}
						
						//创建兵种类型 -> 编队List<BaseHero>列表
						for (int i = 0; i < teaminfo.HeroList.Count; i++)
						{
							// First pass: every slotted hero gets a request of its army type, plus
							// one troop if the budget for that type is still nonzero. This way
							// each hero is covered before any hero is filled up; a hero whose type
							// has no budget keeps its quantity unset.
							if (teaminfo.HeroList[i].HeroID != 0)
							{
								//如果武魂槽位不为0 则存入列表
								var armID = teaminfo.HeroList[i].ArmyType;
								var msg   = new GC2GS_ActorSoldierInfo();
								msg.setActorId(teaminfo.HeroList[i].HeroID);
								msg.setType(armID);
								
								//判断固定兵种是否够补充1
								var armNum = GetTeamCanUseArm(armID);
								if (armNum != 0)
								{
									msg.setQuanity(1);
									SetTeamCanUseArm(armID,1);//扣除编队可用预算
								}
								
								_m_AllotSoliderInfoList.Add(msg);
							}
						}
						
						//一键补满
						for (int i = 0; i < _m_AllotSoliderInfoList.Count; i++)
						{
							// Second pass, in slot order: each hero is filled up to its max troops
							// from what is left. Example: budget 10 and two heroes with max 6: the
							// first pass leaves 8; the first hero fills to min(6, 8+1)=6, leaving
							// 3; the second fills to min(6, 3+1)=4, leaving 0.
							var armyID = _m_AllotSoliderInfoList[i].getType();
							var armyNum = GetTeamCanUseArm(armyID);
							if (armyNum == 0)
							{
								continue;
							}
							var heroId = _m_AllotSoliderInfoList[i].getActorId();
							var haveNum = _m_AllotSoliderInfoList[i].getQuanity();
							var fillNum = Mathf.Min((int)HeroModule.BizHero.GetMaxTroops(heroId), armyNum + haveNum); //补给量为编队的可用兵力加上已有的兵力与满编兵力取最小
							_m_AllotSoliderInfoList[i].setQuanity(fillNum);
							SetTeamCanUseArm(armyID, fillNum - haveNum); //减去编队可用预算
						}
						
						//请求服务器自动分配兵力
						if (_m_AllotSoliderInfoList.Count != 0)
						{
							// The request goes out whenever at least one hero is slotted, even if
							// no quantities were raised.
							Singleton<BattleTeamMgr>.instance.RequestAutoSetActorSoldiers(teaminfo.index, _m_AllotSoliderInfoList, null);
						}

		}


		/// <summary>
		/// 通过兵种ID 获取预备部队兵力
		/// </summary>
		/// <param name="_armyID"></param>
		/// <returns></returns>
		public int GetTeamCanUseArm(int _armyID)
		{
		    // Returns 0 for an army type with no budget entry, which both passes treat as having
		    // nothing available.
		    var count = 0;
			if (_m_TeamCanUseArmy.ContainsKey(_armyID))
			{
				count = _m_TeamCanUseArmy[_armyID];
			}
			return count;
		}

		/// <summary>
		/// 通过兵种ID设置预备部队兵力
		/// </summary>
		/// <param name="_armyID"></param>
		/// <param name="_num"></param>
		public void SetTeamCanUseArm(int _armyID, int _num)
		{
			if (_m_TeamCanUseArmy.ContainsKey(_armyID))
			{
				// Subtracts from an existing entry only; unknown types are ignored and no entry is
				// created.
				_m_TeamCanUseArmy[_armyID] = _m_TeamCanUseArmy[_armyID] - _num;
			}
		}



		/// <summary>
		/// 隐藏器械选择界面
		/// </summary>
		private void UpdateTeamOrdnancechg(object _objs)
		{
            // Also serves as the shared "close siege panel" step: it clears the slot highlight and
            // hides both the panel and the overlay.
            gUIWndTeamDetailSiegeItem.SelectFrameChg(false);
			ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, false);
			ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, false);
        }

		private void OpenSiegeEquipMent(object _objs)
		{
			
			// Hiding the hero panel first also resets the filter toggles and broadcasts slot -1,
			// so only the siege panel stays open.
			SetGoHeroSelectHide(null);
			ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, true);
			ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, true);
			gUIWndTeamDetailSiegeItem.SelectFrameChg(true);
			for (int i = 0; i < _m_SiegeEquipMentItemList.Count; i++)
			{
				// Each item is paired by index with the apparatus list and tagged with the team
				// index.
				_m_SiegeEquipMentItemList[i].InitializeInfo(Singleton<ApparatusModel>.instance.apparatusList[i],teaminfo.index);
			}

		}


        /// <summary>
        /// 选择某个槽位英雄
        /// </summary>
        /// <param name="_objs"></param>
		private void UpdateTeamOpenBattle(object _objs)
		{
            // Closing the siege panel first keeps the two selection panels from being open
            // together.
            UpdateTeamOrdnancechg(null);
            var slotValue = (SlgMsgTeamEdit)_objs;
			selcetSolt = slotValue.slot;
			// Broadcasts the chosen slot; SetGoHeroSelectHide later broadcasts -1 for no slot.
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, selcetSolt);
			ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, true);
			ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, true);
			if (_m_HeroSelectGrid != null)
			{
				_m_HeroSelectGrid.ShowWin(slotValue.heroId);
				// Unity toggles raise onValueChanged only when the value changes, so switching off
				// and on forces the All filter to redraw the grid even if it was already on.
				wnd.togAll.isOn = false;
				wnd.togAll.isOn = true;
			}
        }

		private void SetGoHeroSelectHide(object _objs)
		{
			// Also hides the shared overlay and resets every filter toggle; the hero-select close
			// button and OpenSiegeEquipMent both call this.
			ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, false);
			ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, false);
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, -1);
			wnd.togAll.isOn = false;
	        wnd.togHistory.isOn = false;
	        wnd.togMyth.isOn = false;
			wnd.togFantasy.isOn = false;
		}



        private void BtnClosedHeroSelectOnClick(GameObject _go)
        {
	        // The overlay's close button closes both panels, whichever one is open.
	        SetGoHeroSelectHide(null);
			UpdateTeamOrdnancechg(null);
		}

        private void NoticeTeamintoBattle(object _objs)
        {
            var heroId = (int)_objs;
            // The voice ID comes from the current language setting's row and the hero; a clip
            // plays only if AudioTable has that ID.
            var langType = GuildLanguageIndexTable.GuildLanguageIndexsByKey((int)Singleton<SettingMgr>.instance.Language);
            var audioFirstId = TransitionUtil.GetViewHeroShoutSound(heroId, langType.AudioFirstId);
            var audioId = audioFirstId;
            if (AudioTable.ContainsKey(audioId))
            {

                var soundID = Singleton<PlayAudioMgr>.instance.playOneShotClip(audioId);
                // A newer clip for the same hero replaces the stored handle; the earlier clip is
                // not stopped here.
                if (_m_HeroSoundID.ContainsKey(heroId))
                    _m_HeroSoundID[heroId] = soundID;
                else
                    _m_HeroSoundID.Add(heroId, soundID);
            }
        }
        private void NoticeTeamOutBattle(object _objs)
        {
            int heroId = (int)_objs;
            // Stops the clip but keeps the entry; entries are removed only in _onHideWnd.
            if (_m_HeroSoundID.ContainsKey(heroId))
                Singleton<PlayAudioMgr>.instance.stopClip(_m_HeroSoundID[heroId]);

        }
        #region 响应筛选

        /// <summary>
        /// 筛选所有
        /// </summary>
        /// <param name="_isOn"></param>
        private void OnClickTogAllChg(bool _isOn)
		{

            // Only the toggle that turns on reloads the grid, using the current slot and team;
            // toggles turning off are ignored.
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(selcetSolt, selectTeam, EnumActorCampType.None);
            }
        }
        /// <summary>
        /// 筛选历史
        /// </summary>
        /// <param name="_isOn"></param>
        private void OnClickTogHistoryChg(bool _isOn)
		{
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(selcetSolt, selectTeam, EnumActorCampType.History);
            }
        }
        /// <summary>
        /// 筛选神话
        /// </summary>
        /// <param name="_isOn"></param>
        private void OnClickTogMythChg(bool _isOn)
		{
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(selcetSolt, selectTeam, EnumActorCampType.Myth);
            }
        }

		/// <summary>
		/// 筛选传奇
		/// </summary>
		/// <param name="_isOn"></param>
		private void OnClickTogFantasyChg(bool _isOn)
		{
			if (_isOn && _m_HeroSelectGrid != null)
			{
				_m_HeroSelectGrid.RefreshList(selcetSolt, selectTeam, EnumActorCampType.Fantasy);
			}
		}
        #endregion
        protected override void _onReset()
		{
            // Releases only the skill icon textures; the wrappers stay so the window can be shown
            // again.
            if (_m_IconFirstSkill != null)
				_m_IconFirstSkill.discardTexture();
            if (_m_IconSecondSkill != null)
				_m_IconSecondSkill.discardTexture();
		}

		protected override void _onDiscard()
		{
			// Each wrapper is discarded, its entry nulled and the list cleared, so InitHeroInfo's
			// Count == 0 checks rebuild them later; the null checks let a repeated discard pass
			// over fields already released.
			if (haloItemList != null)
			{
				for (var i = 0; i < haloItemList.Count; i++)
				{
					haloItemList[i].discard();
					haloItemList[i] = null;
				}
				haloItemList.Clear();
			}
			if (teamListItemList != null)
			{
				for (var i = 0; i < teamListItemList.Count; i++)
				{
					teamListItemList[i].discard();
					teamListItemList[i] = null;
				}
				teamListItemList.Clear();
			}
			if (teamDetailItemList != null)
			{
				for (var i = 0; i < teamDetailItemList.Count; i++)
				{
					teamDetailItemList[i].discard();
					teamDetailItemList[i] = null;
				}
				teamDetailItemList.Clear();
			}
            if (_m_SiegeEquipMentItemList != null)
            {
                for (var i = 0; i < _m_SiegeEquipMentItemList.Count; i++)
                {
                    _m_SiegeEquipMentItemList[i].discard();
                    _m_SiegeEquipMentItemList[i] = null;
                }
                _m_SiegeEquipMentItemList.Clear();
            }
            if (gUIWndTeamDetailSiegeItem != null)
            {
                gUIWndTeamDetailSiegeItem.discard();
                gUIWndTeamDetailSiegeItem = null;
            }
            if (_m_HeroSelectGrid!=null)
			{
				_m_HeroSelectGrid.discard();
				_m_HeroSelectGrid = null;
			}
			if (_m_IconFirstSkill != null)
			{
				_m_IconFirstSkill.discard();
				_m_IconFirstSkill = null;
			}
			if (_m_IconSecondSkill != null)
			{
				_m_IconSecondSkill.discard();
				_m_IconSecondSkill = null;
			}
		}
	}
}
