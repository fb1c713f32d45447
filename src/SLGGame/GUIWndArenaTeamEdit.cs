/*
 * Drives an arena team-editing window that shows one team's hero slots, siege item, two war
 * skills, team summary and halos, and that can also launch an arena fight. On init it wraps the
 * mono's widgets in helper objects and binds the buttons. Each showing subscribes the camp
 * toggles, the team-change event and seven message handlers, edits team 4 and redraws every
 * section from _m_Teaminfo. Hiding removes those same subscriptions. A hero picker and a
 * siege-equipment picker open as overlays in response to messages, and goClosedSelect is the
 * shared backdrop that closes them. _m_SelectTeam, _m_SelcetSolt and _m_Teaminfo are the state
 * that the refresh methods and toggle handlers read.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame.RefData;
using DG.Tweening;

namespace SLGGame
{
    public partial class GUIWndArenaTeamEdit : SLGBasicUIWnd<GUIWndArenaTeamEdit, GUIMonoArenaTeamEdit>
    {
        /// <summary>
        /// The lists start empty so that InitHeroInfo's Count == 0 checks fill each of them exactly
        /// once.
        /// </summary>
        public GUIWndArenaTeamEdit() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            _m_SiegeEquipMentItemList = new List<GUIWndSiegeEquipMentItem>();
            _m_TeamDetailItemList = new List<GUIWndTeamDetailItem>();
            _m_ShowHalo = new List<int>();
            haloItemList = new List<GUIWndHaloItem>();
        }

        override protected string _monoAssetPath
        {
            get { return GUIMonoArenaTeamEdit.assetPath; }
        }

        override protected string _monoObjName
        {
            get { return GUIMonoArenaTeamEdit.objName; }
        }

        override protected ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        /// <summary>
        /// Runs once after the mono loads, before any showing. Both lock buttons share one tip
        /// handler. InitHeroInfo builds the wrapper objects that later refreshes index into.
        /// </summary>
        override protected void _onWndInitDone()
        {
            _m_IconFirstSkill = new WCGGuiWndSprite(wnd.imgFirstSkill);
            _m_IconSecondSkill = new WCGGuiWndSprite(wnd.imgSecondSkill);
            _m_HeroSelectGrid = new GUIWndHeroSelectGrid(wnd.heroSelectGrid);

            ALUGUICommon.combineBtnClick(wnd.goClosedSelect, BtnClosedHeroSelectOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnBack, BtnBackOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnFirstSkillLock, BtnSkillLockOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSecondSkillLock, BtnSkillLockOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnFirstSkill, BtnTeamSkill1OnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSecondSkill, BtnTeamSkill2OnClick);
            ALUGUICommon.combineBtnClick(wnd.btnHalo, BtnHaloOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnFight, BtnFightOnClick);
            InitHeroInfo();
        }

        /// <summary>
        /// Listeners and messages are added on every showing, so each must be removed in
        /// _onHideWnd, or the handlers would run more than once per event. _m_Teaminfo must be
        /// fetched before the refresh calls below, because every one of them reads it.
        /// </summary>
        override protected void _onShowWnd()
        {
            wnd.togAll.onValueChanged.AddListener(OnClickTogAllChg);
            wnd.togHistory.onValueChanged.AddListener(OnClickTogHistoryChg);
            wnd.togMyth.onValueChanged.AddListener(OnClickTogMythChg);
            wnd.togFantasy.onValueChanged.AddListener(OnClickTogFantasyChg);

            // Both handlers accept the event's int argument but ignore it and redraw from
            // _m_Teaminfo.
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg += InitTeamDetailItem;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg += RefreshHalo;

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_FIGHTPOWER, UpdateFightPower);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, UpdateAstrologyChgOne);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, UpdateAstrologyChgTwo);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE, UpdateTeamOpenBattle);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, SetGoHeroSelectHide);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS, OpenSiegeEquipMent);
            // The edited team is fixed at 4, and the selected slot restarts at 0 on each showing.
            _m_SelectTeam = 4;
            _m_SelcetSolt = 0;
            _m_Teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_SelectTeam);
            ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goEffect, false);
            InitTeamDetailItem();
            RefreshSkill();
            InitTeamItem(_m_SelectTeam);
            RefreshHalo(_m_SelectTeam);
        }

        /// <summary>
        /// Clears the siege highlight, then removes all listeners before resetting the toggles.
        /// Because of that order, switching the toggles off here triggers no hero-list refresh.
        /// </summary>
        override protected void _onHideWnd()
        {
            _m_GUIWndTeamDetailSiegeItem.SelectFrameChg(false);

            wnd.togAll.onValueChanged.RemoveAllListeners();
            wnd.togHistory.onValueChanged.RemoveAllListeners();
            wnd.togMyth.onValueChanged.RemoveAllListeners();
            wnd.togFantasy.onValueChanged.RemoveAllListeners();

            wnd.togAll.isOn = false;
            wnd.togHistory.isOn = false;
            wnd.togMyth.isOn = false;
            wnd.togFantasy.isOn = false;

            Singleton<BattleTeamMgr>.instance.onTeamMemberChg -= InitTeamDetailItem;
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg -= RefreshHalo;

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_FIGHTPOWER, UpdateFightPower);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGONE, UpdateAstrologyChgOne);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ASTROLOGYCHGTWO, UpdateAstrologyChgTwo);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ORDNANCECHG, UpdateTeamOrdnancechg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE, UpdateTeamOpenBattle);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_OPENBATTLEAPPARATUS, OpenSiegeEquipMent);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, SetGoHeroSelectHide);

            // Re-arms the fight button so the next showing can send one battle request.
            isSendDoBattle = false;
        }

        /// <summary>
        /// Releases only the skill icon textures and keeps the wrappers, so the window can be shown
        /// again without rebuilding.
        /// </summary>
        override protected void _onReset()
        {
            if (_m_IconFirstSkill != null)
            {
                _m_IconFirstSkill.discardTexture();
            }

            if (_m_IconSecondSkill != null)
            {
                _m_IconSecondSkill.discardTexture();
            }
        }

        /// <summary>
        /// Tears down every wrapper built in _onWndInitDone and InitHeroInfo. The lists are cleared
        /// rather than nulled, so a later InitHeroInfo can refill them.
        /// </summary>
        override protected void _onDiscard()
        {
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

            if (_m_GUIWndTeamDetailSiegeItem != null)
            {
                _m_GUIWndTeamDetailSiegeItem.discard();
                _m_GUIWndTeamDetailSiegeItem = null;
            }

            if (haloItemList != null)
            {
                for (int i = 0; i < haloItemList.Count; i++)
                {
                    haloItemList[i].discard();
                }
                haloItemList.Clear();
            }

            if (_m_TeamDetailItemList != null)
            {
                for (int i = 0; i < _m_TeamDetailItemList.Count; i++)
                {
                    _m_TeamDetailItemList[i].discard();
                }
                _m_TeamDetailItemList.Clear();
            }
            
            if (_m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.discard();
                _m_HeroSelectGrid = null;
            }

            if (_m_TeamItem != null)
            {
                _m_TeamItem.discard();
                _m_TeamItem = null;
            }

            if (_m_SiegeEquipMentItemList != null)
            {
                for (int i = 0; i < _m_SiegeEquipMentItemList.Count; i++)
                {
                    _m_SiegeEquipMentItemList[i].discard();
                    _m_SiegeEquipMentItemList[i] = null;
                }

                _m_SiegeEquipMentItemList.Clear();
            }

            _m_ShowHalo.Clear();
        }

        /// <summary>
        /// Each null or empty check makes this idempotent. Every wrapper list is built
        /// index-aligned with the mono's matching widget list, and later loops depend on that, such
        /// as haloItemList[i] against wnd.haloItemList and _m_TeamDetailItemList[i] against
        /// HeroList[i].
        /// </summary>
        void InitHeroInfo()
        {
            if (_m_GUIWndTeamDetailSiegeItem == null)
            {
                _m_GUIWndTeamDetailSiegeItem = new GUIWndTeamDetailSiegeItem(wnd.teamDetailSiegeItem);
            }

            if (_m_TeamDetailItemList.Count == 0)
            {
                for (int i = 0; i < wnd.teamDetailItemList.Count; i++)
                {
                    _m_TeamDetailItemList.Add(new GUIWndTeamDetailItem(wnd.teamDetailItemList[i]));
                }
            }

            if (_m_TeamItem == null)
            {
                _m_TeamItem = new GUIWndArenaTeamItem(wnd.teamItem);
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
        /// Redraws only when the id differs from the current team. It resets the slot to 0 and
        /// refetches the team info, then repeats the showing's refresh order without touching the
        /// overlays.
        /// </summary>
        void SelectTeamChg(int _teamID)
        {
            if (_m_SelectTeam != _teamID)
            {
                _m_SelectTeam = _teamID;
                _m_SelcetSolt = 0;
                _m_Teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_SelectTeam);
                ALUGUICommon.setGameObjEnable(wnd.goEffect, false);
                InitTeamDetailItem();
                RefreshSkill();
                InitTeamItem(_m_SelectTeam);
                RefreshHalo(_m_SelectTeam);
            }
        }

        /// <summary>
        /// showWnd runs first, so btnFight is hidden after the window's own show logic has run.
        /// </summary>
        public void ShowToEditWnd()
        {
            showWnd();
            ALUGUICommon.setGameObjEnable(wnd.btnFight, false);
        }

        /// <summary>
        /// Rank and opponent id are stored before showing, and BtnFightOnClick later sends them in
        /// the battle request.
        /// </summary>
        public void ShowToFightWnd(int _rank, long _playerID)
        {
            _m_FightPlayerID = _playerID;
            _m_Rank = _rank;
            showWnd();
            ALUGUICommon.setGameObjEnable(wnd.btnFight, true);
        }

        void InitTeamItem(int _teamID)
        {
            // The int team id is cast directly to TeamType for the summary widget.
            _m_TeamItem.InitInfo((TeamType)_teamID, _m_Teaminfo);
        }

        /// <summary>
        /// The _teamID parameter exists to match the team-change event and is not used. Detail item
        /// i shows HeroList[i], so HeroList needs at least as many entries as there are detail
        /// items. The siege widget receives the team's OrdnanceID.
        /// </summary>
        void InitTeamDetailItem(int _teamID = 0)
        {
            for (int i = 0; i <  _m_TeamDetailItemList.Count; i++)
            {
                _m_TeamDetailItemList[i].InitInfo(_m_Teaminfo.HeroList[i], _m_SelectTeam);
            }

            _m_GUIWndTeamDetailSiegeItem.InitInfo(_m_Teaminfo.OrdnanceID, _m_SelectTeam);
        }

        /// <summary>
        /// The message payload is ignored, and the power shown is read fresh from _m_Teaminfo.
        /// </summary>
        void UpdateFightPower(object _objs)
        {
            _m_TeamItem.RefreshPower(_m_Teaminfo.FightingPower);
        }

        /// <summary>
        /// A skill id of 0 marks an empty slot: the add placeholder shows and the icon hides.
        /// Otherwise the model is looked up by id, the icon comes from its first AstrologyIcon
        /// entry, and the label joins the "Level1" text, SkillLv and the localized skill name. The
        /// building lock check in RefreshSkill is not repeated here.
        /// </summary>
        void UpdateAstrologyChgOne(object _objs)
        {
            ALUGUICommon.setGameObjEnable(wnd.goAddFirstSkill, (_m_Teaminfo.WarSkillArrange1 == 0));
            ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, (_m_Teaminfo.WarSkillArrange1 != 0));

            if (_m_Teaminfo.WarSkillArrange1 != 0)
            {
                AstrologyItemModel model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_m_Teaminfo.WarSkillArrange1);
                _m_IconFirstSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
            }
        }

        /// <summary>
        /// Second-slot twin of UpdateAstrologyChgOne, driven by WarSkillArrange2.
        /// </summary>
        void UpdateAstrologyChgTwo(object _objs)
        {
            ALUGUICommon.setGameObjEnable(wnd.goAddSecondSkill, (_m_Teaminfo.WarSkillArrange2 == 0));
            ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, (_m_Teaminfo.WarSkillArrange2 != 0));

            if (_m_Teaminfo.WarSkillArrange2 != 0)
            {
                AstrologyItemModel model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_m_Teaminfo.WarSkillArrange2);
                _m_IconSecondSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
            }
        }

        /// <summary>
        /// Builds the list of halo ids to display, one per halo widget. The team's own halos come
        /// first, then ids counting up from 1 that are not already present fill the rest. Example
        /// with 3 widgets and TeamHaloList [2]: 1 is added, 2 is skipped, 3 is added, giving
        /// [2,1,3]. If the team already has at least as many halos as widgets, no padding happens
        /// and only the first ones are shown.
        /// </summary>
        void RefreshHalo(int _teamID = 0)
        {
            _m_ShowHalo.Clear();
            _m_ShowHalo.AddRange(_m_Teaminfo.TeamHaloList);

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

            // Widget i gets the doc keyed by _m_ShowHalo[i], together with the team's own halo
            // list, so each item receives both the halo and the team's set.
            for (int i = 0; i < wnd.haloItemList.Count; i++)
            {
                HaloDoc _data = HaloDocTable.HaloDocsByKey(_m_ShowHalo[i]);
                haloItemList[i].InitializeInfo(_data, _m_Teaminfo.TeamHaloList, false);
            }

        }

        /// <summary>
        /// Skill slots unlock only when a PetSchool building exists at level 1 or higher. A missing
        /// building counts as locked, which shows the lock buttons and hides the skill buttons.
        /// </summary>
        void RefreshSkill()
        {
            BaseBuildingModel buildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
            bool isOpen = buildingModel != null && buildingModel.Level >= 1;
            ALUGUICommon.setGameObjEnable(wnd.btnFirstSkillLock, !isOpen);
            ALUGUICommon.setGameObjEnable(wnd.btnSecondSkillLock, !isOpen);
            ALUGUICommon.setGameObjEnable(wnd.btnFirstSkill, isOpen);
            ALUGUICommon.setGameObjEnable(wnd.btnSecondSkill, isOpen);
            if (isOpen)
            {
                ALUGUICommon.setGameObjEnable(wnd.goAddFirstSkill, (_m_Teaminfo.WarSkillArrange1 == 0));
                ALUGUICommon.setGameObjEnable(wnd.goAddSecondSkill, (_m_Teaminfo.WarSkillArrange2 == 0));
                ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, (_m_Teaminfo.WarSkillArrange1 != 0));
                ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, (_m_Teaminfo.WarSkillArrange2 != 0));

                if (_m_Teaminfo.WarSkillArrange1 != 0)
                {
                    AstrologyItemModel model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_m_Teaminfo.WarSkillArrange1);
                    _m_IconFirstSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
                }

                if (_m_Teaminfo.WarSkillArrange2 != 0)
                {
                    AstrologyItemModel model = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_m_Teaminfo.WarSkillArrange2);
                    _m_IconSecondSkill.setTexture(model.TypeRefData.AstrologyIcon(0).Value.MainId, model.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(model.TypeRefData.AstrologyName)));
                }
            }
        }
        
        /// <summary>
        /// Leaving requires team 4 to hold at least one hero. On success the window hides and the
        /// rank list is requested, and the bronze window opens only from the callback. Otherwise a
        /// tip is shown and the window stays open.
        /// </summary>
        void BtnBackOnClick(GameObject _go)
        {
            bool isHasHero = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(4).GetBattleTeamHeroCount() != 0;
            if (isHasHero)
            {
                hideWnd();
                Singleton<ArenaMgr>.instance.GetRankListInfo(GetRankListInfoCallBack);
            }
            else
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Arena1HeroDemand"));
            }
        }

        void GetRankListInfoCallBack()
        {
            GUIWndArenaBronze.instance.showWnd();
        }

        void BtnSkillLockOnClick(GameObject _go)
        {
            GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("InstituteLocked"));
        }

        /// <summary>
        /// Passes slot index 0 and the current skill id so the picker knows which slot it edits.
        /// The second-skill handler passes 1.
        /// </summary>
        void BtnTeamSkill1OnClick(GameObject _go)
        {
            GUIWndAstrologySelect.instance.ShowWnd(_m_Teaminfo, 0, _m_Teaminfo.WarSkillArrange1);
        }

        void BtnTeamSkill2OnClick(GameObject _go)
        {
            GUIWndAstrologySelect.instance.ShowWnd(_m_Teaminfo, 1, _m_Teaminfo.WarSkillArrange2);
        }

        void BtnHaloOnClick(GameObject _go)
        {
            GUIWndHaloOverview.instance.ShowWnd(_m_Teaminfo.TeamHaloList);
        }

        /// <summary>
        /// Only one battle request goes out per showing. The flag is not cleared here, only in
        /// _onHideWnd.
        /// </summary>
        void BtnFightOnClick(GameObject _go)
        {
            if (isSendDoBattle) return;
            isSendDoBattle = true;
            WCGGSClientListener.instance.sendMesByLog(Writer_026_Arena.make_004_DoBattle(_m_Rank, _m_FightPlayerID));
        }

        /// <summary>
        /// The shared backdrop closes whichever overlay is open, both hero select and siege
        /// equipment.
        /// </summary>
        void BtnClosedHeroSelectOnClick(GameObject _go)
        {
            SetGoHeroSelectHide(null);
            UpdateTeamOrdnancechg(null);
        }

        /// <summary>
        /// Broadcasts -1 as the selected slot instead of a real index. Switching the toggles off
        /// causes no refresh, because each toggle handler acts only when the value is true.
        /// </summary>
        void SetGoHeroSelectHide(object _objs)
        {
            ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, false);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, -1);
            wnd.togAll.isOn = false;
            wnd.togHistory.isOn = false;
            wnd.togMyth.isOn = false;
            wnd.togFantasy.isOn = false;
        }

        /// <summary>
        /// Closes the siege overlay and its highlight. This also hides the shared backdrop, so
        /// callers that open the hero overlay enable the backdrop again afterwards.
        /// </summary>
        void UpdateTeamOrdnancechg(object _objs)
        {
            _m_GUIWndTeamDetailSiegeItem.SelectFrameChg(false);
            ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, false);
            ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, false);
        }

        /// <summary>
        /// Hides the hero overlay first so that only one overlay is open at a time. Item i is
        /// filled from apparatusList[i], so that list needs at least as many entries as there are
        /// siege items.
        /// </summary>
        void OpenSiegeEquipMent(object _objs)
        {
            SetGoHeroSelectHide(null);
            ALUGUICommon.setGameObjEnable(wnd.goSiegeEquipmentSelect, true);
            ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, true);
            _m_GUIWndTeamDetailSiegeItem.SelectFrameChg(true);

            for (int i = 0; i < _m_SiegeEquipMentItemList.Count; i++)
            {
                _m_SiegeEquipMentItemList[i].InitializeInfo(Singleton<ApparatusModel>.instance.apparatusList[i], _m_Teaminfo.index);
            }
        }

        /// <summary>
        /// The payload must be a SlgMsgTeamEdit, or the cast throws. The slot is stored before the
        /// toggles change, because the toggle handlers read _m_SelcetSolt when they refresh the
        /// list.
        /// </summary>
        void UpdateTeamOpenBattle(object _objs)
        {
            UpdateTeamOrdnancechg(null);
            SlgMsgTeamEdit msg = (SlgMsgTeamEdit)_objs;
            _m_SelcetSolt = msg.slot;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, _m_SelcetSolt);
            ALUGUICommon.setGameObjEnable(wnd.goHeroSelect, true);
            ALUGUICommon.setGameObjEnable(wnd.goClosedSelect, true);
            if (_m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.ShowWin(msg.heroId);
                // A Toggle fires onValueChanged only when its value changes. Setting it to false
                // and then true forces OnClickTogAllChg to run even if togAll was already on, so
                // the list refreshes for the new slot.
                wnd.togAll.isOn = false;
                wnd.togAll.isOn = true;
            }
        }

        /// <summary>
        /// Each camp toggle refreshes the hero list only when switched on, using the current slot
        /// and team. All uses EnumActorCampType.None, and the other three toggles pass their own
        /// camp.
        /// </summary>
        void OnClickTogAllChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(_m_SelcetSolt, _m_SelectTeam, EnumActorCampType.None);
            }
        }

        void OnClickTogHistoryChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(_m_SelcetSolt, _m_SelectTeam, EnumActorCampType.History);
            }
        }

        void OnClickTogMythChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(_m_SelcetSolt, _m_SelectTeam, EnumActorCampType.Myth);
            }
        }

        void OnClickTogFantasyChg(bool _isOn)
        {
            if (_isOn && _m_HeroSelectGrid != null)
            {
                _m_HeroSelectGrid.RefreshList(_m_SelcetSolt, _m_SelectTeam, EnumActorCampType.Fantasy);
            }
        }
    }
}
