/*
 * Edits a team sent to visit a world city: it shows the team's heroes and their soldiers, two
 * war-skill slots, the halo row, and a reward box whose tier comes from hero attributes and city
 * bonuses. ShowWin stores the city, the team and a hide callback, then calls showWnd. _onShowWnd
 * subscribes to BattleTeamMgr events and SlgMsgSend messages, loads teaminfo and redraws every
 * panel from it; _onHideWnd removes the same subscriptions and clears the camp toggles. Choosing a
 * slot opens either a camp-filtered hero picker or a siege equipment list. The supply buttons open
 * an allocation window, ask the server to toggle auto-allocation, or work out a soldier split
 * locally and send it.
 */
using System;
using System.Collections.Generic;
using GC2GS;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;
using GarvaFen;
using BiDan;
using DoBuildingList;
using static SLGGame.HeroModule;
using LevelAndBattleList;
using SLGGame;

namespace SLGGame
{
    public partial class GuiWndVisitTeamEditor : SLGBasicUIWnd<GuiWndVisitTeamEditor, GuiMonoVisitTeamEditor>
    {
        public delegate void TeamEditorEvent();
        /// <summary>
        /// These three overrides tell the base window where its view and resources come from; each
        /// one forwards to a static member of GuiMonoVisitTeamEditor or to the game resource
        /// module.
        /// </summary>
        protected override string _monoAssetPath
        {
            get { return GuiMonoVisitTeamEditor.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GuiMonoVisitTeamEditor.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Auto-supply state is read back from whether the goMark checkmark is active. The mark is
        /// set from teaminfo.IsAutoBattleArmy on show and on team change, and
        /// BtnSupplyCompleteCallBack flips it.
        /// </summary>
        public bool IsAotoSupply
        {
            get { return wnd.goMark.activeSelf; }
        }

        /// <summary>
        /// Slot index used when the hero picker refreshes its list. It is 0 after every show and is
        /// set from the SELECTOPENBATTLE message payload or through SetCurSelectSolt.
        /// </summary>
        public int SelcetSolt
        {
            get { return selcetSolt; }
        }

        /// <summary>
        /// Invoked once with the team selected at hide time and then cleared, so it runs at most
        /// once per ShowWin call.
        /// </summary>
        private Action<int> hideWndCallBack;
        /// <summary>
        /// Sprite wrappers are created in _onWndInitDone; _onReset releases their textures and
        /// _onDiscard discards the wrappers themselves.
        /// </summary>
        private WCGGuiWndSprite _m_IconFirstSkill;
        private WCGGuiWndSprite _m_IconSecondSkill;
        private WCGGuiWndSprite boxIcon;
        private GUIWndHeroSelectGrid _m_HeroSelectGrid;
        /// <summary>
        /// Soldier pools keyed by army type. Both are refilled from BattleTeamMgr on every
        /// BtnSupplyCompleteOnClick. _m_TeamCanUseArmy then holds the merged pool, which
        /// GetTeamCanUseArm reads and SetTeamCanUseArm draws down.
        /// </summary>
        private Dictionary<int, int> _m_BackupsCanUseArmy = new Dictionary<int, int>();
        private Dictionary<int, int> _m_TeamCanUseArmy = new Dictionary<int, int>();
        /// <summary>
        /// Snapshot of the pool's keys, so that pool values can be written while looping; writing
        /// to a Dictionary during a foreach over its Keys throws.
        /// </summary>
        private List<int> _m_Keys = new List<int>();
        private List<GUIWndSiegeEquipMentItem> _m_SiegeEquipMentItemList = new List<GUIWndSiegeEquipMentItem>();
        /// <summary>
        /// One soldier request per hero, built by BtnSupplyCompleteOnClick and sent in a single
        /// RequestAutoSetActorSoldiers call.
        /// </summary>
        private List<GC2GS_ActorSoldierInfo> _m_AllotSoliderInfoList = new List<GC2GS_ActorSoldierInfo>();

        /// <summary>
        /// Halo keys in display order: the team's own halos first, then filler keys, trimmed to the
        /// number of halo slots.
        /// </summary>
        private List<int> _m_ShowHalo = new List<int>();
        /// <summary>
        /// View wrappers, built once in InitHeroInfo and discarded in _onDiscard.
        /// </summary>
        private List<GUIWndTeamDetailItem> teamDetailItemList = new List<GUIWndTeamDetailItem>();
        private List<GUIWndTeamListItem> teamListItemList = new List<GUIWndTeamListItem>();
        private List<GUIWndHaloItem> haloItemList = new List<GUIWndHaloItem>();
        /// <summary>
        /// Reward item wrappers at each index line up with the background GameObjects at the same
        /// index in boxRewardGoList.
        /// </summary>
        private List<GUIWndBackpackItem> boxRewardItemList = new List<GUIWndBackpackItem>();
        private List<GameObject> boxRewardGoList = new List<GameObject>();
        /// <summary>
        /// Whether the detail items show their arms. It is loaded from SettingMgr on show and saved
        /// back whenever the switch button flips it.
        /// </summary>
        private bool isShowArms = true;


        public GuiWndVisitTeamEditor()
            : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            
        }

        /// <summary>
        /// Runs after the selected team changes. External TeamSelectShow subscribers are notified
        /// first, then the detail items, skills, halos, box reward and auto-supply mark are redrawn
        /// from the new teaminfo.
        /// </summary>
        private void TeamSelectShowEvent()
        {
            
            if (TeamSelectShow != null)
            {
                TeamSelectShow();
            }

			InitTeamDetailItem(0);
			RefreshSkill();
			RefreshHalo(selectTeam);
			RefreshBoxReward();

			GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMark, teaminfo.IsAutoBattleArmy);
           
        }

        public void SetCurSelectSolt(int _index)
        {
            selcetSolt = _index;
        }

        /// <summary>
        /// The payload is the new team id as a boxed int; a payload of any other type makes the
        /// cast throw. Nothing is redrawn when the same team is chosen again. teaminfo must be
        /// replaced before TeamSelectShowEvent, because every refresh method reads it.
        /// </summary>
        private void SelsetTeamChg(object _objs)
        {
            if (selectTeam != (int)_objs)
            {
                selectTeam = (int)_objs;
                teaminfo = BattleTeamMgr.instance.GetBattleTeamInfo(selectTeam);

                TeamSelectShowEvent();
            }
           
        }

        /// <summary>
        /// Each subscription made here has a matching removal in _onHideWnd. C# delegates accept
        /// the same handler twice, so a missing removal would run that handler once more on every
        /// later show.
        /// </summary>
        protected override void _onShowWnd()
        {
            // The camp filter toggles feed the hero picker. _onHideWnd drops these listeners with
            // RemoveAllListeners.
            wnd.togAll.onValueChanged.AddListener(OnClickTogAllChg);
            wnd.togHistory.onValueChanged.AddListener(OnClickTogHistoryChg);
            wnd.togMyth.onValueChanged.AddListener(OnClickTogMythChg);
            wnd.togFantasy.onValueChanged.AddListener(OnClickTogFantasyChg);
            
            // The four handlers run in the order they were added whenever team members change.
            // Their int parameter is what lets them match the event's signature.
            BattleTeamMgr.instance.onTeamMemberChg += InitTeamDetailItem;
            BattleTeamMgr.instance.onTeamMemberChg += InitTeamItem;
            BattleTeamMgr.instance.onTeamMemberChg += RefreshHalo;
            BattleTeamMgr.instance.onTeamMemberChg += RefreshBoxReward;
            BattleTeamMgr.instance.onActorSoldiersChg += InitTeamDetailItem;

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_PLAYERFIGHTPOWER, UpdatePlayerFightpower);
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_TEAM_CHANGE, SelsetTeamChg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, UpdateAstrologyChgOne);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, UpdateAstrologyChgTwo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
            
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE, UpdateTeamOpenBattle);

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, SetGoHeroSelectHide);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS, OpenSiegeEquipMent);
           
            // teaminfo has to be loaded before any Init or Refresh call below, since all of them
            // read it.
            teaminfo = BattleTeamMgr.instance.GetBattleTeamInfo(selectTeam);
            selcetSolt = 0;
            InitTeamItem(0);
            InitTeamDetailItem(0);
            RefreshSkill();
            RefreshHalo(selectTeam);
            RefreshBoxReward();

            // The saved arms visibility is applied after InitTeamDetailItem, overriding the
            // visible state that InitHeroInfo gave each detail item.
            isShowArms = SettingMgr.instance.isVisitShow;
            InitSetArmsActive(isShowArms);

            // All overlays start hidden, so the window always opens on the plain team view.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goMark, teaminfo.IsAutoBattleArmy);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goEffect, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, false);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.btnClosedHeroSelect, false);
        }

        /// <summary>
        /// _select becomes selectTeam, which the refresh methods and the hide callback use. The
        /// callback later receives whatever team is selected at hide time, and that can differ from
        /// _select after a SELECT_TEAM_CHANGE message.
        /// </summary>
        public void ShowWin(WorldCityInfo _cityInfo, int _select, Action<int> _callBack = null)
        {   
            selectTeam = _select;

            _m_CityInfo = _cityInfo;
            hideWndCallBack = _callBack;
            
            showWnd();
        }

        protected override void _onHideWnd()
        {
            // Clears any siege selection highlight that was left on when the window closed.
            gUIWndTeamDetailSiegeItem.SelectFrameChg(false);

            BattleTeamMgr.instance.onTeamMemberChg -= this.InitTeamDetailItem;
            BattleTeamMgr.instance.onTeamMemberChg -= this.InitTeamItem;
            BattleTeamMgr.instance.onTeamMemberChg -= this.RefreshHalo;
            BattleTeamMgr.instance.onTeamMemberChg -= this.RefreshBoxReward;
            BattleTeamMgr.instance.onActorSoldiersChg -= InitTeamDetailItem;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_PLAYERFIGHTPOWER, UpdatePlayerFightpower);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_TEAM_CHANGE, SelsetTeamChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, UpdateAstrologyChgOne);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, UpdateAstrologyChgTwo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE, UpdateTeamOpenBattle);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS, OpenSiegeEquipMent);

            
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, SetGoHeroSelectHide);

            if (hideWndCallBack != null)
            {
                hideWndCallBack(selectTeam);
                hideWndCallBack = null;
            }

            // Listeners are removed before the toggles are switched off. That way the isOn changes
            // below trigger no handler, and the next show's off-then-on of togAll does fire its
            // new listener.
            wnd.togAll.onValueChanged.RemoveAllListeners();
            wnd.togHistory.onValueChanged.RemoveAllListeners();
            wnd.togMyth.onValueChanged.RemoveAllListeners();
            wnd.togFantasy.onValueChanged.RemoveAllListeners();
            wnd.togAll.isOn = false;
            wnd.togHistory.isOn = false;
            wnd.togMyth.isOn = false;
            wnd.togFantasy.isOn = false;
        }

        /// <summary>
        /// Builds every wrapper and binds every button once the view is ready. An early return on a
        /// null wnd leaves all wrappers null, and the null checks in _onReset and _onDiscard allow
        /// for that.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (wnd == null)
            {
                return;
            }
            
            _m_IconFirstSkill = new WCGGuiWndSprite(wnd.imgFirstSkill);
            _m_IconSecondSkill = new WCGGuiWndSprite(wnd.imgSecondSkill);
            boxIcon = new WCGGuiWndSprite(wnd.boxImg);

            _m_HeroSelectGrid = new GUIWndHeroSelectGrid(wnd.heroSelectGrid);
            ALUGUICommon.combineBtnClick(wnd.btnClosedHeroSelect, BtnClosedHeroSelectOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnClosed,BtnClosedOnClick);

            ALUGUICommon.combineBtnClick(wnd.btnSupply, BtnSupplyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSupplyComplete, BtnSupplyCompleteOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAutoSupply, BtnAutoSupplyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnTeamSkill1, BtnTeamSkill1OnClick);
            ALUGUICommon.combineBtnClick(wnd.btnTeamSkill2, BtnTeamSkill2OnClick);
            ALUGUICommon.combineBtnClick(wnd.btnFirstSkillLock, BtnSkillLockOnClick1);
            ALUGUICommon.combineBtnClick(wnd.btnSecondSkillLock, BtnSkillLockOnClick2);
            ALUGUICommon.combineBtnClick(wnd.btnHalo, BtnHaloOnClick);

            ALUGUICommon.combineBtnClick(wnd.boxSwitchBtn, OnClickSwitchBtn);
            ALUGUICommon.combineBtnClick(wnd.boxImg.gameObject, OnClickBoxBtn);
            // Each reward item gets the same click handler. Its background object is collected so
            // OnClickBoxBtn can hand the whole set to SetSLGGraphicRaycaster.
            for (int i = 0; i < wnd.boxRewardItemList.Count; i++)
            {
                boxRewardItemList.Add(new GUIWndBackpackItem(wnd.boxRewardItemList[i]));
                boxRewardItemList[i]._m_dClickItemDelegate = OnClickItem;
                boxRewardGoList.Add(wnd.boxRewardItemList[i].imgBg.gameObject);
            }
            

            // Unlock levels for astrology slots 0 and 1. RefreshSkill compares them with the
            // PetSchool building's level.
            _m_Skill1LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(0);
            _m_Skill2LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(1);

            // Each tip is formatted once with its level and reused by the lock labels and by the
            // lock button clicks.
            _m_Skill1LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill1LockLevel);
            _m_Skill2LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill2LockLevel);

            ALUGUICommon.setLabelTxt(wnd.txtSkillLock1, _m_Skill1LockTip);
            ALUGUICommon.setLabelTxt(wnd.txtSkillLock2, _m_Skill2LockTip);

            // Initial label state for arms shown; OnClickSwitchBtn swaps these two labels on every
            // toggle.
            ALUGUICommon.setGameObjEnable(wnd.boxShowTxt, false);
            ALUGUICommon.setGameObjEnable(wnd.boxHideTxt, true);

            InitHeroInfo();
        }

        /// <summary>
        /// A skill slot is open only when a PetSchool building exists and its level is at least the
        /// slot's unlock level. For example, with unlock levels 3 and 7 and a building at level 5,
        /// slot 1 shows its skill button and slot 2 shows its lock button; with no building both
        /// slots are locked. A locked slot's add icon, image and text are left untouched.
        /// </summary>
        private void RefreshSkill()
        {
            BaseBuildingModel teachBuilding = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);

            bool b1 = teachBuilding != null && teachBuilding.Level >= _m_Skill1LockLevel;
            bool b2 = teachBuilding != null && teachBuilding.Level >= _m_Skill2LockLevel;

            ALUGUICommon.setGameObjEnable(wnd.btnFirstSkillLock, !b1);
            ALUGUICommon.setGameObjEnable(wnd.btnSecondSkillLock, !b2);
            ALUGUICommon.setGameObjEnable(wnd.btnTeamSkill1, b1);
            ALUGUICommon.setGameObjEnable(wnd.btnTeamSkill2, b2);

            if (b1)
            {
                // A WarSkillArrange1 of 0 means the slot is empty: the add icon shows and the
                // image hides. Otherwise the astrology item is looked up by that id to get its
                // icon and its level-and-name label.
                ALUGUICommon.setGameObjEnable(wnd.goAddFirstSkill, teaminfo.WarSkillArrange1 == 0);
                ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, teaminfo.WarSkillArrange1 != 0);

                AstrologyItemModel astrologyModel;
                if (teaminfo.WarSkillArrange1 != 0)
                {
                    astrologyModel = (AstrologyModel.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange1));
                    _m_IconFirstSkill.setTexture(astrologyModel.TypeRefData.AstrologyIcon(0).Value.MainId,
                        astrologyModel.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"),
                          astrologyModel.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(astrologyModel.TypeRefData.AstrologyName)));
                }
            }


            // Same steps as slot 1, using WarSkillArrange2 and the second icon and label.
            if (b2)
            {
                ALUGUICommon.setGameObjEnable(wnd.goAddSecondSkill, teaminfo.WarSkillArrange2 == 0);
                ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, teaminfo.WarSkillArrange2 != 0);

                AstrologyItemModel astrologyModel;
                if (teaminfo.WarSkillArrange2 != 0)
                {
                    astrologyModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange2);
                    _m_IconSecondSkill.setTexture(astrologyModel.TypeRefData.AstrologyIcon(0).Value.MainId,
                        astrologyModel.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"),
                         astrologyModel.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(astrologyModel.TypeRefData.AstrologyName)));
                }
            }
        }

        /// <summary>
        /// Pads the team's halos up to the number of halo slots using keys 1, 2, 3 and so on,
        /// skipping keys already present. Example with 4 slots and team halos [3]: key 1 is added,
        /// then key 2, key 3 is skipped, and key 4 fills the last slot, giving [3,1,2,4]. If the
        /// team has more halos than slots, only the first ones are drawn. Each item also receives
        /// the team's own halo list.
        /// </summary>
        private void RefreshHalo(int _teamID = 0)
        {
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

                    if (_m_ShowHalo.Count >= wnd.haloItemList.Count)
                    {
                        break;
                    }
                }
            }

            for (int i = 0; i < wnd.haloItemList.Count; i++)
            {
                HaloDoc haloDoc = HaloDocTable.HaloDocsByKey(_m_ShowHalo[i]);
                haloItemList[i].InitializeInfo(haloDoc, teaminfo.TeamHaloList, false);
            }
        }

        /// <summary>
        /// Each list is built only while it is empty, so calling this again adds no duplicates.
        /// _onDiscard empties the lists, which lets a later call rebuild them.
        /// </summary>
        private void InitHeroInfo()
        {
            if (gUIWndTeamDetailSiegeItem == null)
                gUIWndTeamDetailSiegeItem = new GUIWndTeamDetailSiegeItem(wnd.teamDetailSiegeItem);

            if (teamDetailItemList.Count == 0)
            {
                for (int i = 0; i < wnd.teamDetailItemList.Count; i++)
                {
                    teamDetailItemList.Add(new GUIWndTeamDetailItem(wnd.teamDetailItemList[i]));
                    // Items start with arms visible; _onShowWnd then applies the saved setting.
                    teamDetailItemList[i].SetArmsActive(true);
                }
            }
            if (teamListItemList.Count == 0)
            {
                for (int i = 0; i < wnd.teamListItemList.Count; i++)
                {
                    teamListItemList.Add(new GUIWndTeamListItem(wnd.teamListItemList[i]));
                }
            }

            if (haloItemList.Count == 0)
            {
                for (int i = 0; i < wnd.haloItemList.Count; i++)
                {
                    haloItemList.Add(new GUIWndHaloItem(wnd.haloItemList[i]));
                }
            }

            if (_m_SiegeEquipMentItemList.Count == 0)
            {
                for (int i = 0; i < wnd.gUIMonoSiegeEquipMentItem.Count; i++)
                {
                    _m_SiegeEquipMentItemList.Add(new GUIWndSiegeEquipMentItem(wnd.gUIMonoSiegeEquipMentItem[i]));
                }
            }
        }

        /// <summary>
        /// Every team list entry is redrawn with the currently selected team id.
        /// </summary>
        private void InitTeamItem(int _teamID = 0)
        {
            for (int i = 0; i < teamListItemList.Count; i++)
            {
                teamListItemList[i].RefreshInfo(selectTeam);
            }
        }

        /// <summary>
        /// Detail item i shows teaminfo.HeroList[i], so HeroList must have at least as many entries
        /// as there are detail items. The city's reference data is passed so the arms shown match
        /// this city.
        /// </summary>
        private void InitTeamDetailItem(int _teamID = 0)
        {
            for (int i = 0; i < teamDetailItemList.Count; i++)
            {
                teamDetailItemList[i].InitInfo(teaminfo.HeroList[i], selectTeam);
                teamDetailItemList[i].SetArmsData(_m_CityInfo.refData);
            }
            // The siege slot is drawn from the team's ordnance id.
            gUIWndTeamDetailSiegeItem.InitInfo(teaminfo.OrdnanceID, selectTeam);
        }

        /// <summary>
        /// Reacts only to power changes for this window's team. While tip messages are still
        /// playing (EnterNum &gt; 0), the power popup is deferred to playOverAction. That
        /// assignment replaces any action stored earlier, so only the latest change is shown.
        /// </summary>
        private void UpdatePlayerFightpower(object _objs)
        {
            SlgMsgTeamPower _chgVale = (SlgMsgTeamPower)_objs;
            if (_chgVale.teamIndex == teaminfo.index)
            {
                if (GUIWndTipMessage.instance.EnterNum > 0)
                {
                    GUIWndTipMessage.instance.playOverAction = () =>
                    {
                        GUIWndPowerChange.instance.OpenWnd(_chgVale.power);
                    };
                }
                else
                {
                    GUIWndPowerChange.instance.OpenWnd(_chgVale.power);
                }
            }
        }

        /// <summary>
        /// Redraws skill slot 1 after an astrology change, reading teaminfo rather than the
        /// message. Unlike RefreshSkill, it does not check the unlock level.
        /// </summary>
        private void UpdateAstrologyChgOne(object _objs)
        {   
            ALUGUICommon.setGameObjEnable(wnd.goAddFirstSkill, teaminfo.WarSkillArrange1 == 0);
            ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, teaminfo.WarSkillArrange1 != 0);
            AstrologyItemModel astrologyModel;
            if (teaminfo.WarSkillArrange1 != 0)
            {
                astrologyModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange1);
                _m_IconFirstSkill.setTexture(astrologyModel.TypeRefData.AstrologyIcon(0).Value.MainId,
                    astrologyModel.TypeRefData.AstrologyIcon(0).Value.SubId);
                ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), 
                    astrologyModel.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(astrologyModel.TypeRefData.AstrologyName)));
            }
        }

        /// <summary>
        /// Slot 2 counterpart of UpdateAstrologyChgOne.
        /// </summary>
        private void UpdateAstrologyChgTwo(object _objs)
        {
            
            ALUGUICommon.setGameObjEnable(wnd.goAddSecondSkill, teaminfo.WarSkillArrange2 == 0);
            ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, teaminfo.WarSkillArrange2 != 0);
            AstrologyItemModel astrologyModel;
            if (teaminfo.WarSkillArrange2 != 0)
            {
                astrologyModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(teaminfo.WarSkillArrange2);
                _m_IconSecondSkill.setTexture(astrologyModel.TypeRefData.AstrologyIcon(0).Value.MainId,
                    astrologyModel.TypeRefData.AstrologyIcon(0).Value.SubId);
                ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), 
                   astrologyModel.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(astrologyModel.TypeRefData.AstrologyName)));
            }
        }

        void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Checks run in this order: the team has heroes, the team is not marching, and a barracks
        /// exists. The first check that fails shows its tip and stops. The barracks check treats a
        /// building that is missing or is not an ArmyBuildingModel as absent.
        /// </summary>
        void BtnSupplyOnClick(GameObject _go)
        {
            if (teaminfo.GetBattleTeamHeroCount() == 0)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("PutHeroes"));
                return;
            }

            if (!teaminfo.IsMarchingFree())
            { 
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
                return;
            }
            ArmyBuildingModel army = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            if(army == null)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TeamAllocateNoSBarracksTip"));
                return;
            }

            GUIWndTeamAllocate.instance.ShowWnd(selectTeam);
        }

        /// <summary>
        /// Open only while the team is free of marching. The window receives slot index 0 and the
        /// skill id currently in that slot.
        /// </summary>
        void BtnTeamSkill1OnClick(GameObject _go)
        {
			if(!teaminfo.IsMarchingFree())
			{ 
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return ;
			}

            GUIWndAstrologySelect.instance.ShowWnd(teaminfo, 0, teaminfo.WarSkillArrange1);
        }

        void BtnTeamSkill2OnClick(GameObject _go)
        {
			if(!teaminfo.IsMarchingFree())
			{ 
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return ;
			}
            GUIWndAstrologySelect.instance.ShowWnd(teaminfo, 1, teaminfo.WarSkillArrange2);
        }

        /// <summary>
        /// Both lock buttons show the tips built in _onWndInitDone, including the unlock level.
        /// </summary>
        void BtnSkillLockOnClick1(GameObject _go)
        {
            GUIWndTipMessage.instance.showTextInfo(_m_Skill1LockTip);
        }

        void BtnSkillLockOnClick2(GameObject _go)
        {
            GUIWndTipMessage.instance.showTextInfo(_m_Skill2LockTip);
        }

        void BtnHaloOnClick(GameObject _go)
        {
            GUIWndHaloOverview.instance.ShowWnd(teaminfo.TeamHaloList);
        }

        /// <summary>
        /// Same guards as the manual supply button, but the barracks is checked first. The request
        /// asks for the opposite of the current mark, turning auto-allocation on when the mark is
        /// off and off when it is on. The mark only changes in the completion callback.
        /// </summary>
        void BtnAutoSupplyOnClick(GameObject _go)
        {
            ArmyBuildingModel army = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            if (army == null)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TeamAllocateNoSBarracksTip"));
                return;
            }
            
            if (teaminfo.GetBattleTeamHeroCount() == 0)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("PutHeroes"));
                return;
            }
            
			if(!teaminfo.IsMarchingFree())
			{ 
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return ;
			}

            BattleTeamMgr.instance.RequestTeamAutoAllocation(selectTeam, !wnd.goMark.activeSelf, BtnSupplyCompleteCallBack);
            
        }

        /// <summary>
        /// Works out a full soldier split locally and sends it in one request, after the same
        /// marching and hero guards. A first pass gives each hero one soldier while the pool
        /// allows, so heroes early in the list cannot take the whole pool before later heroes get
        /// any. A second pass then fills each hero up to its troop cap.
        /// </summary>
        void BtnSupplyCompleteOnClick(GameObject _go)
        {
            
			if(!teaminfo.IsMarchingFree())
			{ 
				GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(teaminfo.GetMarchingStatusTip()));
				return ; 
			}

            if (teaminfo.GetBattleTeamHeroCount() == 0)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("PutHeroes"));
                return;
            }

            // All scratch collections are cleared, so no counts from an earlier click are carried
            // over.
            _m_BackupsCanUseArmy.Clear();
            _m_TeamCanUseArmy.Clear();
            _m_AllotSoliderInfoList.Clear();
            _m_Keys.Clear();
            BattleTeamMgr.instance.GetBackupsCanUseArmy(teaminfo.index, ref _m_BackupsCanUseArmy);
            BattleTeamMgr.instance.GetTeamCanUseArmy(teaminfo.index, ref _m_TeamCanUseArmy);
            _m_Keys.AddRange(_m_TeamCanUseArmy.Keys);
            // Backup soldiers are added only for army types the team pool already has; types found
            // only in the backup pool are never used. Example: team {1:5}, backups {1:3, 2:4}
            // gives {1:8}.
            for(int i = 0;i < _m_Keys.Count;i++)
            {
                if(_m_BackupsCanUseArmy.ContainsKey(_m_Keys[i]))
                {
                    _m_TeamCanUseArmy[_m_Keys[i]] = _m_TeamCanUseArmy[_m_Keys[i]] + _m_BackupsCanUseArmy[_m_Keys[i]];
                }
            }
            
            // An entry is built for each hero with a non-zero id, carrying its army type. Its
            // quantity is set to 1, and 1 is taken from the pool, only when the pool for that type
            // is not zero. Heroes whose pool is empty are still added, with quantity left unset.
            for (int i = 0; i < teaminfo.HeroList.Count; i++)
            {
                if(teaminfo.HeroList[i].HeroID != 0)
                {
                    int armytype = teaminfo.HeroList[i].ArmyType;
                    var heroid = new GC2GS_ActorSoldierInfo();
                    heroid.setActorId(teaminfo.HeroList[i].HeroID);
                    heroid.setType(armytype);
                    int canuseNum = GetTeamCanUseArm(armytype);
                    if(canuseNum != 0)
                    {
                        heroid.setQuanity(1);
                        SetTeamCanUseArm(armytype, 1);
                    }

                    _m_AllotSoliderInfoList.Add(heroid);
                }
            }
            
            // Entries whose pool has run dry are skipped and keep the quantity from the first
            // pass.
            for (int i = 0; i < _m_AllotSoliderInfoList.Count; i++)
            {
                int armyType = _m_AllotSoliderInfoList[i].getType();
                int armyNum = GetTeamCanUseArm(armyType);

                if(armyNum == 0)
                {
                    continue ;
                }

                int quantity = _m_AllotSoliderInfoList[i].getQuanity();
                // armyNum + quantity, because this hero's first soldier was already taken from the
                // pool. For example, a pool of 10 and two heroes with a cap of 6: the first pass
                // leaves 8, hero A gets min(6, 9) = 6 and the pool drops by 5 to 3, then hero B
                // gets min(6, 4) = 4 and the pool drops to 0.
                int allocateNum = Mathf.Min((int)HeroModule.BizHero.GetMaxTroops(_m_AllotSoliderInfoList[i].getActorId()), 
                                            armyNum + quantity);
                _m_AllotSoliderInfoList[i].setQuanity(allocateNum);

                // Only the soldiers added beyond the first-pass quantity are taken from the pool,
                // since that quantity was already taken.
                SetTeamCanUseArm(armyType, allocateNum - quantity);
            }
            
            // The request is sent only when at least one entry was built.
            if(_m_AllotSoliderInfoList.Count != 0)
            {
                BattleTeamMgr.instance.RequestAutoSetActorSoldiers(teaminfo.index, _m_AllotSoliderInfoList);
            }
        }

        /// <summary>
        /// Runs when the auto-allocation request completes. The tip key is chosen from the mark's
        /// state before the flip, and then the mark is flipped so it matches the state that was
        /// requested.
        /// </summary>
        void BtnSupplyCompleteCallBack()
        {
            string _languageKey;
            _languageKey = !wnd.goMark.activeSelf ? "AutoSetSucceed" : "AutoSetFail";
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_languageKey));
            ALUGUICommon.setGameObjEnable(wnd.goMark, !wnd.goMark.activeSelf);
        }

        /// <summary>
        /// Returns 0 for army types that are not in the merged pool.
        /// </summary>
        public int GetTeamCanUseArm(int _armyID)
        {
            int res = 0;
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                res = _m_TeamCanUseArmy[_armyID];
            }
            return res;
        }

        /// <summary>
        /// Subtracts _num from the pool and ignores unknown types. Example: with {2:8},
        /// SetTeamCanUseArm(2, 5) leaves {2:3}.
        /// </summary>
        public void SetTeamCanUseArm(int _armyID, int _num)
        {
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                _m_TeamCanUseArmy[_armyID] -= _num;    
            }
        }

        /// <summary>
        /// Closes the siege equipment selection. Other handlers also call it, with null, to close
        /// that panel before opening or closing another overlay.
        /// </summary>
        void UpdateTeamOrdnancechg(object _objs)
        {
            gUIWndTeamDetailSiegeItem.SelectFrameChg(false);
            ALUGUICommon.setGameObjEnable(wnd.btnClosedHeroSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, false);
        }

        /// <summary>
        /// Closes the siege panel, stores the chosen slot, broadcasts it, and opens the hero
        /// picker. Unity's Toggle only raises onValueChanged when its value actually changes, so
        /// togAll is switched off and back on to force OnClickTogAllChg to rebuild the list for the
        /// new slot.
        /// </summary>
        void UpdateTeamOpenBattle(object _objs)
        {
            UpdateTeamOrdnancechg(null);
            SlgMsgTeamEdit _batInfo = (SlgMsgTeamEdit) _objs;
            selcetSolt = _batInfo.slot;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, selcetSolt);
            ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, true);
            ALUGUICommon.setGameObjEnable(wnd.btnClosedHeroSelect, true);
            if(_m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.ShowWin(_batInfo.heroId);
                wnd.togAll.isOn = false;
                wnd.togAll.isOn = true;
            }
        }

        /// <summary>
        /// Hides the hero picker and broadcasts -1 as the selected slot. The toggles are switched
        /// off; their handlers do nothing when given false.
        /// </summary>
        void SetGoHeroSelectHide(object _objs)
        {
            ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.btnClosedHeroSelect, false);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, -1);
            
            wnd.togAll.isOn = false;
            wnd.togHistory.isOn = false;
            wnd.togMyth.isOn = false;
            wnd.togFantasy.isOn = false;
        }

        /// <summary>
        /// Hides the hero picker first, so only one overlay is open at a time. Item i is bound to
        /// apparatusList[i], so that list needs at least as many entries as there are equipment
        /// items.
        /// </summary>
        void OpenSiegeEquipMent(object _objs)
        {
            SetGoHeroSelectHide(null);
            ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, true);
            ALUGUICommon.setGameObjEnable(wnd.btnClosedHeroSelect, true);
            gUIWndTeamDetailSiegeItem.SelectFrameChg(true);
            for (int i = 0; i < _m_SiegeEquipMentItemList.Count; i++)
            {
                _m_SiegeEquipMentItemList[i].InitializeInfo(ApparatusModel.instance.apparatusList[i], teaminfo.index);
            }
        }

        /// <summary>
        /// The shared close button shuts both the hero picker and the siege panel.
        /// </summary>
        void BtnClosedHeroSelectOnClick(GameObject _go)
        {
            SetGoHeroSelectHide(null);
            UpdateTeamOrdnancechg(null);
        }

        /// <summary>
        /// The list is rebuilt only when a toggle turns on, so switching one off costs nothing.
        /// None passes no camp filter, while the other three toggles each pass their camp.
        /// </summary>
        void OnClickTogAllChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshListForVisit(selcetSolt, selectTeam, _m_CityInfo, EnumActorCampType.None);
            }
        }

        void OnClickTogHistoryChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshListForVisit(selcetSolt, selectTeam, _m_CityInfo, EnumActorCampType.History);
            }
        }

        void OnClickTogMythChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshListForVisit(selcetSolt, selectTeam, _m_CityInfo, EnumActorCampType.Myth);
            }
        }

        void OnClickTogFantasyChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshListForVisit(selcetSolt, selectTeam, _m_CityInfo, EnumActorCampType.Fantasy);
            }
        }

        /// <summary>
        /// Loops over the view's item count but indexes teamDetailItemList. InitHeroInfo builds one
        /// wrapper per view item, so the two counts match.
        /// </summary>
        void InitSetArmsActive(bool _isShow)
        {
            for (int i = 0; i < wnd.teamDetailItemList.Count; i++)
            {
                teamDetailItemList[i].SetArmsActive(_isShow);
            }
        }

        /// <summary>
        /// Flips arms visibility, saves it through SettingMgr, and applies it. Hiding the arms also
        /// closes the reward box, but showing them does not reopen it.
        /// </summary>
        void OnClickSwitchBtn(GameObject _go)
        {
            isShowArms = !isShowArms;
            SettingMgr.instance.SetVisitShow(isShowArms, false);
            InitSetArmsActive(isShowArms);

            if(!isShowArms)
            {
                ALUGUICommon.setGameObjEnable(wnd.boxRewardGo, isShowArms);
            }
            ALUGUICommon.setGameObjEnable(wnd.boxShowTxt, !isShowArms);
            ALUGUICommon.setGameObjEnable(wnd.boxHideTxt, isShowArms);
        }

        void OnClickItem(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }

        /// <summary>
        /// Each click opens or closes the reward box. The raycaster is set up on the item
        /// backgrounds only when the box has just opened.
        /// </summary>
        void OnClickBoxBtn(GameObject _go)
        {
            ALUGUICommon.setGameObjEnable(wnd.boxRewardGo, !wnd.boxRewardGo.activeSelf);
            if (wnd.boxRewardGo.activeSelf)
            {
                SetSLGGraphicRaycaster(boxRewardGoList, wnd.boxRewardGo);
            }
        }

        /// <summary>
        /// Builds the box rate as a fraction where 1 means 100%. The visit buff counter adds 1,
        /// owning the city through the player's guild adds VisitSeizePer, and each hero adds the
        /// city's visit attributes times VisitCityRatio(CityType - 1) / 10000. Example: a table
        /// value of 50 gives a ratio of 0.005, so a hero with charm 80 in a charm city adds 0.4.
        /// </summary>
        void RefreshBoxReward(int _teamId = 0)
        {
            float psrcent = 0f;
            if(CharacterMgr.instance.GetCountNum(CounterTypeEnum.WorldCityVisitBuff) > 0)
            {
                psrcent++;
            }

            // The non-zero check keeps a city with no owner (0) from matching a player whose
            // GuildId is also 0.
            if(_m_CityInfo.ownGuildId != 0 && _m_CityInfo.ownGuildId == CharacterMgr.instance.GuildId)
            {
                psrcent += GeneralTable.Instance.VisitSeizePer;
            }

            float ratio;
            for (int i = 0; i < teaminfo.HeroList.Count; i++)
            {
                if(teaminfo.HeroList[i].HeroID == 0)
                {
                    continue;
                }

                BoHeroAttribute heroAttr = HeroModule.BizHero.GetBoHeroAttribute(teaminfo.HeroList[i].HeroID);

                ratio = GeneralTable.Instance.VisitCityRatio((sbyte)(_m_CityInfo.refData.CityType - 1)) / 10000f;
               
                for (int o = 0; o < _m_CityInfo.refData.VisitAbilityLength; o++)
                {
                    switch (_m_CityInfo.refData.VisitAbility(o))
                    {
                        case EnumAttribute.charm:
                            psrcent += heroAttr.Charm * ratio;
                            break;
                        case EnumAttribute.intellect:
                            psrcent += heroAttr.Intellect * ratio;
                            break;
                        case EnumAttribute.physique:
                            psrcent += heroAttr.Physique * ratio;
                            break;
                        case EnumAttribute.strength:
                            psrcent += heroAttr.Strength * ratio;
                            break;
                        default:
                            break;
                    }
                }
            }

            // The label, box name, icon and reward all use the total before the slider loop below
            // reduces it to zero, so this order has to stay.
            ALUGUICommon.setLabelTxt(wnd.boxRateTxt, (int)(psrcent * 100) + "%");
            ALUGUICommon.setLabelTxt(wnd.boxNameTxt, GuiWndVisitTeam.GetVisitBoxName(psrcent));
            boxIcon.setTexture(GuiWndVisitTeam.GetVisitBoxIcom(psrcent));
            
            // The box index picks one of the city's VisitRewards. Items are shown up to the
            // reward's item count, each with a count of 1, and the remaining slots are hidden.
            Reward rewardInfo = RewardTable.RewardsByKey(_m_CityInfo.refData.VisitRewards(GuiWndVisitTeam.GetVisitBoxIndex(psrcent)));
            for (int i = 0; i < boxRewardItemList.Count; i++)
            {
                if(i < rewardInfo.RewardItemLength)
                {
                    boxRewardItemList[i].SetItemData(new ItemReward(rewardInfo.RewardItem(i).Value.ItemList, 1));
                    boxRewardItemList[i].showWnd();
                }
                else
                {
                    boxRewardItemList[i].hideWnd();
                }
            }
            

            // Spreads the total across the sliders one whole unit at a time. Example: 2.3 over
            // three sliders gives 1, 1 and 0.3. Exactly 1.0 takes the else branch, fills its
            // slider, and leaves 0 for the rest.
            for (int i = 0; i < wnd.boxRateSldArray.Length; i++)
            {
                if (psrcent > 1)
                { 
                    wnd.boxRateSldArray[i].value = 1;
                    psrcent--;
                }
                else
                {
                    wnd.boxRateSldArray[i].value = psrcent;
                    psrcent = 0;
                }
            }
        }
        
        /// <summary>
        /// Releases textures and resets reward items but keeps the wrappers, so the window can be
        /// shown again without running init again. The null checks cover an init that returned
        /// early.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_IconFirstSkill != null)
            {
                _m_IconFirstSkill.discardTexture();
            }

            if (_m_IconSecondSkill != null)
            {
                _m_IconSecondSkill.discardTexture();
            }

            if(boxIcon != null)
            {
                boxIcon.discardTexture();
            }

            if(boxRewardItemList != null)
            {
                for(int i = 0;i < boxRewardItemList.Count;i++)
                {
                    boxRewardItemList[i].resetWnd();
                }
            }
        }

        /// <summary>
        /// Discards every wrapper and empties every list. Because the lists are empty again,
        /// InitHeroInfo's build-once checks will rebuild them on a later init.
        /// </summary>
        protected override void _onDiscard()
        {
            if (boxIcon != null)
            {
                boxIcon.discard();
                boxIcon = null;
            }

            if(boxRewardItemList != null)
            {
                for(int i = 0;i < boxRewardItemList.Count;i++)
                {
                    boxRewardItemList[i].discard();
                }
                boxRewardItemList.Clear();
            }
            boxRewardGoList.Clear();

            if (haloItemList != null)
            {
                for(int i = 0; i < haloItemList.Count; i++)
                {
                    haloItemList[i].discard();
                    haloItemList[i] = null;
                }
                haloItemList.Clear();
            }

            if (teamListItemList != null)
            {
                for(int i = 0; i < teamListItemList.Count; i++)
                {
                    teamListItemList[i].discard();
                    teamListItemList[i] = null;
                }
                teamListItemList.Clear();
            }

            if (teamDetailItemList != null)
            {
                for (int i = 0; i < teamDetailItemList.Count; i++)
                {
                    teamDetailItemList[i].discard();
                    teamDetailItemList[i] = null;
                }
                teamDetailItemList.Clear();
            }

            if (_m_SiegeEquipMentItemList != null)
            {
                for(int i = 0; i < _m_SiegeEquipMentItemList.Count; i++)
                {
                    _m_SiegeEquipMentItemList[i].discard();
                    _m_SiegeEquipMentItemList[i] = null;
                }
                _m_SiegeEquipMentItemList.Clear();
            }

            if(gUIWndTeamDetailSiegeItem != null)
            {
                gUIWndTeamDetailSiegeItem.discard();
                gUIWndTeamDetailSiegeItem = null;
            }

            if(_m_HeroSelectGrid != null)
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
