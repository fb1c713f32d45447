/*
 * Runs the team expedition window. The player picks one of their battle teams and sees its troops,
 * weight, heroes, siege item, skills and halos, along with the cost and march time for the chosen
 * target or current march. The public entry points set the view mode in _m_ViewMarchingType and
 * pick selectTeam. They then refresh in the order RefreshProperty, InitTeamDetailItem, TargetInfo,
 * because the later steps read the _m_Teaminfo that RefreshProperty loads. While shown, the window
 * listens for team, march-stage, wall-durability and token messages, and hiding it unregisters
 * them. Buttons check the team and token balance, then send march, garrison, recall or battle
 * requests, and some reopen the team editor with a callback that rebuilds this window.
 */
namespace SLGGame
{
    using System;
    using System.Collections.Generic;
    using GarvaFen;
    using FixedPointMath;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;
    using GC2GS;


    public partial class GUIWndTeamExpedition : SLGBasicUIWnd<GUIWndTeamExpedition, GUIMonoTeamExpedition>
    {
        public delegate void TeamEditorEvent();

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoTeamExpedition.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoTeamExpedition.objName;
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
        /// Upper limit on the displayed gather count. float.MaxValue means no limit, because
        /// Mathf.Min then always returns the speed-times-time product.
        /// </summary>
        private float _m_GatherCap = float.MaxValue;

        /// <summary>
        /// Reads whether the auto-supply tick mark is visible, so it reflects the UI state that
        /// BtnSupplyCompleteCallBack toggles, not a value held on the team.
        /// </summary>
        public bool IsAotoSupply
        {
            get
            {
                return wnd.goMark.activeSelf;
            }
        }

        public int SelectTeam
        {
            get
            {
                return selectTeam;
            }
        }

        /// <summary>
        /// Opens on the normal UI layer. Every item list is created here, so InitHeroInfo and
        /// _onDiscard can read Count without null checks.
        /// </summary>
        public GUIWndTeamExpedition()
            : base(EALUIWndLayer.NORMAL)
        {
            this._m_ShowHalo = new List<int>();
            this.haloItemList = new List<GUIWndHaloItem>();
            this.tempListID = new List<MarchInfo>();
            this.teamDetailItemList = new List<GUIWndTeamDetailItem>();
            this.teamListItemList = new List<GUIWndTeamListItem>();
        }

        /// <summary>
        /// Calls any TeamSelectShow subscribers, then redraws the hero rows, stats, skills and
        /// halos and the auto-supply mark for the team now in _m_Teaminfo. The caller must have
        /// loaded _m_Teaminfo first.
        /// </summary>
        private void TeamSelectShowEvent()
        {
            if (TeamSelectShow != null)
            {
                this.TeamSelectShow();
            }

            InitTeamDetailItem();
            RefreshProperty();
            ALUGUICommon.setGameObjEnable(wnd.goMark, _m_Teaminfo.IsAutoBattleArmy);
        }

        /// <summary>
        /// Handler for SELECT_TEAM_CHANGE. The payload is unboxed straight to int, so the message
        /// must carry a boxed team index.
        /// </summary>
        private void SelsetTeamChg(object _objs)
        {
            int teamIndex = (int)_objs;
            // Reselecting the team already shown does nothing, so repeated messages for one index
            // cause no redraw and no refetch.
            if (selectTeam != teamIndex)
            {
                selectTeam = teamIndex;
                _m_Teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);
                TeamSelectShowEvent();
                // The target panel is rebuilt to suit the view mode. City-wall mode only swaps the
                // garrison and retreat buttons, fight mode keeps its battle panel, and the map
                // modes rerun TargetInfo.
                switch (_m_ViewMarchingType)
                {
                    case ViewMarchingType.MyCityWallInfo:
                        IsTeamDefendCity(_m_Teaminfo.MarchingStatu == MarchingStatus.Garrison);
                        break;
                    case ViewMarchingType.FightLevel:
                        break;
                    case ViewMarchingType.None:
                    case ViewMarchingType.DefaultCallBack:
                    case ViewMarchingType.ResCallBack:
                    case ViewMarchingType.CityCallBack:
                    case ViewMarchingType.WorldCityCallBack:
                        TargetInfo();
                        break;
                }
            }
        }

        /// <summary>
        /// Runs when a march starts. It shows the start-march tip and closes the window, which is
        /// how a successful StartMarching request for a monster or city ends up closing it.
        /// </summary>
        private void UpdateMarchStart(object _objs)
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("StartMarch"));
            hideWnd();
        }

        /// <summary>
        /// Does nothing until the view exists. It wraps the four sprite images for texture loading,
        /// reads the skill unlock levels, builds the lock tips, binds every button and builds the
        /// item wrappers once.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (wnd == null)
            {
                return;
            }

            this._m_IsEnterFight = false;
            this._m_ImgMarchCostIcon = new WCGGuiWndSprite(wnd.imgMarchCost);
            this._m_ImgResource = new WCGGuiWndSprite(wnd.imgResource);
            this._m_IconFirstSkill = new WCGGuiWndSprite(wnd.imgFirstSkill);
            this._m_IconSecondSkill = new WCGGuiWndSprite(wnd.imgSecondSkill);

            // Each unlock level is read only if the table has that entry. With a shorter table,
            // the field keeps its previous value, and both the tip text and the RefreshSkill lock
            // test use that value.
            if (GeneralTable.Instance.AstrologyUnlockLevelLength > 0)
            {
                _m_Skill1LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(0);
            }

            if (GeneralTable.Instance.AstrologyUnlockLevelLength > 1)
            {
                _m_Skill2LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(1);
            }

            _m_Skill1LockTip = SLGLanguageSqlite.instance.getLanguage("AstrologyUnlock", _m_Skill1LockLevel);
            _m_Skill2LockTip = SLGLanguageSqlite.instance.getLanguage("AstrologyUnlock", _m_Skill2LockLevel);
            ALUGUICommon.setLabelTxt(wnd.txtSkillLock1, _m_Skill1LockTip);
            ALUGUICommon.setLabelTxt(wnd.txtSkillLock2, _m_Skill2LockTip);
            // combineBtnClick links each button to its handler here, once per init, so handlers
            // are never bound in _onShowWnd.
            ALUGUICommon.combineBtnClick(wnd.btnChangeTeam, BtnChangeTeamOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnBattle, BtnBattleOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnRetreat, BtnRetreatOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnEdit, BtnEditOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnGarrisonRecall, BtnDefendCityRecallOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnCityWallGarrision, BtnCityWallOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnCityWallRetreat, BtnCityWallRetreatOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnRetreatGarrision, BtnRetreatGarrisionOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnFirstSkillLock, BtnSkillLockOnClick1);
            ALUGUICommon.combineBtnClick(wnd.btnSecondSkillLock, BtnSkillLockOnClick2);
            ALUGUICommon.combineBtnClick(wnd.btnHalo, BtnHaloOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAutoSupply, BtnAutoSupplyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnBattleLevel, BtnBattleLevelOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnBattleChange, BtnBattleChangeOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnEexpeditionChangeTeam, BtnEexpeditionChangeTeamOnClick);
            // Item wrappers must exist before any Init* call, because InitTeamItem,
            // InitTeamDetailItem and RefreshHalo index these lists.
            InitHeroInfo();
        }

        /// <summary>
        /// Wraps each view object in its item class. The count checks make a repeated call a no-op,
        /// and because _onDiscard empties the lists, the next init builds them again.
        /// </summary>
        private void InitHeroInfo()
        {
            if (gUIWndTeamDetailSiegeItem == null)
            {
                gUIWndTeamDetailSiegeItem = new GUIWndTeamDetailSiegeItem(wnd.teamDetailSiegeItem);
            }

            // Wrapper rows line up by index with the view's rows, so teamDetailItemList[j] drives
            // wnd.teamDetailItemList[j] and team row j stands for team index j.
            if (teamDetailItemList.Count == 0)
            {
                for (int j = 0; j < wnd.teamDetailItemList.Count; j++)
                {
                    teamDetailItemList.Add(new GUIWndTeamDetailItem(wnd.teamDetailItemList[j]));
                }
            }

            if (teamListItemList.Count == 0)
            {
                for (int j = 0; j < wnd.teamListItemList.Count; j++)
                {
                    teamListItemList.Add(new GUIWndTeamListItem(wnd.teamListItemList[j]));
                }
            }

            if (haloItemList.Count == 0)
            {
                for (int j = 0; j < wnd.haloItemList.Count; j++)
                {
                    haloItemList.Add(new GUIWndHaloItem(wnd.haloItemList[j]));
                }
            }
        }

        /// <summary>
        /// Listeners registered here are removed one for one in _onHideWnd. The fight-entry guard
        /// is reset so a reopened window can request battle again.
        /// </summary>
        protected override void _onShowWnd()
        {
            this._m_IsEnterFight = false;
            SlgMsgSend.RegisterMsg(SlgMsgType.SELECT_TEAM_CHANGE, SelsetTeamChg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_START, UpdateMarchStart);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateWorldCityWallDurable);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, UpdateCurrencyHunttoken);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, UpdateCurrencyWarToken);
            // Team member changes redraw the hero rows. The handler ignores its argument and
            // always uses selectTeam.
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg += InitTeamDetailItem;
        }

        /// <summary>
        /// Besides the listeners added on show, this also removes the per-second gather timer that
        /// TargetInfo may have added, so the gather count stops when the window closes.
        /// </summary>
        protected override void _onHideWnd()
        {
            this._m_IsEnterFight = false;
            SlgMsgSend.UnregisterMsg(SlgMsgType.SELECT_TEAM_CHANGE, SelsetTeamChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_START, UpdateMarchStart);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_WORLDCITY_WALLDURABLE, UpdateWorldCityWallDurable);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_HuntToken, UpdateCurrencyHunttoken);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WarToken, UpdateCurrencyWarToken);
            Singleton<BattleTeamMgr>.instance.onTeamMemberChg -= InitTeamDetailItem;
        }

        /// <summary>
        /// Updates the cost label when the war token balance changes. It skips monster targets,
        /// which are paid in hunt tokens, and reuses the _m_ExpendItemNum that TargetInfo set.
        /// </summary>
        private void UpdateCurrencyWarToken(object _objs)
        {
            MapObjectElement mapObjectElement = _curMatchingToMapObjectElement;
            if (mapObjectElement == MapObjectElement.Monster)
            {
                return;
            }
            else
            {
                int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.WarToken);
                ALUGUICommon.setLabelTxt(wnd.txtExpend, Singleton<ItemMgr>.instance.GetBasicNeedCount(itemAllValue, _m_ExpendItemNum));
            }
        }

        /// <summary>
        /// Mirror of the war token handler. It only updates for monster targets, so between them
        /// the cost label follows whichever token the current target uses.
        /// </summary>
        private void UpdateCurrencyHunttoken(object _objs)
        {
            MapObjectElement mapObjectElement = _curMatchingToMapObjectElement;
            if (mapObjectElement != MapObjectElement.Monster)
            {
                return;
            }
            else
            {
                int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.HuntToken);
                ALUGUICommon.setLabelTxt(wnd.txtExpend, Singleton<ItemMgr>.instance.GetBasicNeedCount(itemAllValue, _m_ExpendItemNum));
            }
        }

        /// <summary>
        /// Acts only when the message is for the team on display. It reloads that team and redraws
        /// the target panel, except in fight mode, which has no target panel.
        /// </summary>
        private void StageChange(object _objs)
        {
            SlgMsgMarchMyStageChg msgChg = (SlgMsgMarchMyStageChg)_objs;
            int teamIdx = msgChg.teamId;
            if (teamIdx == selectTeam)
            {
                _m_Teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);
                if (_m_ViewMarchingType != ViewMarchingType.FightLevel)
                {
                    TargetInfo();
                }
            }
        }

        /// <summary>
        /// Recomputes the cost when a world city's wall durability changes. The payload is a boxed
        /// city id, and only the city this window targets is redrawn.
        /// </summary>
        private void UpdateWorldCityWallDurable(object _objs)
        {
            if (groundMapObjectData == null)
            {
                return;
            }
            else
            {
                int cityId = (int)_objs;
                if (groundMapObjectData.mapObjectElement == MapObjectElement.WorldCity && cityId == groundMapObjectData.relateId)
                {
                    WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[groundMapObjectData.relateId];
                    int costNum = GeneralTable.Instance.AttackCityCostNum;
                    // While any wall durability is left the cost is CityWallCost, and once it
                    // reaches 0 it falls back to AttackCityCostNum.
                    if (worldCityInfo.wallRemainDurable > 0)
                    {
                        costNum = GeneralTable.Instance.CityWallCost;
                    }

                    Text txtExpend = wnd.txtExpend;
                    int value;
                    // A city owned by the player's own guild costs DefenseCityCostNum. A guild id
                    // of 0 never matches, so an unowned city is always costed as an attack. This
                    // test uses the city's ownGuildId, while TargetInfo uses the grid's.
                    if (worldCityInfo.ownGuildId != 0 && worldCityInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId)
                    {
                        value = GeneralTable.Instance.DefenseCityCostNum;
                    }
                    else
                    {
                        value = costNum;
                    }

                    ALUGUICommon.setLabelTxt(txtExpend, value);
                }
            }
        }

        /// <summary>
        /// Frees only the loaded textures and keeps the sprite wrappers, so the window can load
        /// images again after a reset.
        /// </summary>
        protected override void _onReset()
        {
            if (this._m_IconFirstSkill != null)
            {
                this._m_IconFirstSkill.discardTexture();
            }

            if (this._m_IconSecondSkill != null)
            {
                this._m_IconSecondSkill.discardTexture();
            }

            if (this._m_ImgResource != null)
            {
                this._m_ImgResource.discardTexture();
            }

            if (this._m_ImgMarchCostIcon != null)
            {
                this._m_ImgMarchCostIcon.discardTexture();
            }
        }

        /// <summary>
        /// Full teardown. Each sprite wrapper and item wrapper is discarded and nulled, and the
        /// lists are cleared, so a later _onWndInitDone builds fresh ones.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this._m_IconFirstSkill != null)
            {
                this._m_IconFirstSkill.discard();
                this._m_IconFirstSkill = null;
            }

            if (this._m_IconSecondSkill != null)
            {
                this._m_IconSecondSkill.discard();
                this._m_IconSecondSkill = null;
            }

            if (this._m_ImgResource != null)
            {
                this._m_ImgResource.discard();
                this._m_ImgResource = null;
            }

            if (this._m_ImgMarchCostIcon != null)
            {
                this._m_ImgMarchCostIcon.discard();
                this._m_ImgMarchCostIcon = null;
            }

            for (int j = 0; j < teamDetailItemList.Count; j++)
            {
                teamDetailItemList[j].discard();
                teamDetailItemList[j] = null;
            }

            teamDetailItemList.Clear();

            for (int j = 0; j < teamListItemList.Count; j++)
            {
                teamListItemList[j].discard();
                teamListItemList[j] = null;
            }

            teamListItemList.Clear();

            for (int j = 0; j < haloItemList.Count; j++)
            {
                haloItemList[j].discard();
                haloItemList[j] = null;
            }

            haloItemList.Clear();

            if (gUIWndTeamDetailSiegeItem != null)
            {
                gUIWndTeamDetailSiegeItem.discard();
                gUIWndTeamDetailSiegeItem = null;
            }
        }

        /// <summary>
        /// Shows every team row and refreshes each one with the same team id.
        /// </summary>
        private void InitTeamItem(int _teamID)
        {
            for (int j = 0; j < teamListItemList.Count; j++)
            {
                teamListItemList[j].go.SetActive(true);
                teamListItemList[j].RefreshInfo(_teamID);
            }
        }

        /// <summary>
        /// Shows row j only if some entry in the list has teamId j, and refreshes only those rows.
        /// For example, entries for teams 0 and 2 with four rows show rows 0 and 2 and hide rows 1
        /// and 3.
        /// </summary>
        private void InitTeamItem(List<MarchInfo> _teamIDList)
        {
            for (int j = 0; j < teamListItemList.Count; j++)
            {
                bool hasTeam = false;
                for (int k = 0; k < _teamIDList.Count; k++)
                {
                    if (_teamIDList[k].teamId == j)
                    {
                        hasTeam = true;
                        break;
                    }
                }

                teamListItemList[j].go.SetActive(hasTeam);

                if (hasTeam)
                {
                    teamListItemList[j].RefreshInfo(j);
                }
            }
        }

        /// <summary>
        /// Fills the halo slots. The team's own halos come first, then the list is padded with halo
        /// keys 1, 2, 3 and so on that are not yet present, until every slot has one.
        /// </summary>
        private void RefreshHalo()
        {
            _m_ShowHalo.Clear();
            _m_ShowHalo.AddRange(_m_Teaminfo.TeamHaloList);
            // Worked example with 3 slots, team halos [2] and 5 table entries. j=0 adds key 1, j=1
            // finds 2 already present, j=2 adds key 3, giving [2,1,3], and the loop stops.
            if (_m_ShowHalo.Count < wnd.haloItemList.Count)
            {
                for (int j = 0; j < HaloDocTable.Count; j++)
                {
                    if (!_m_ShowHalo.Contains(j + 1))
                    {
                        _m_ShowHalo.Add(j + 1);
                    }

                    if (_m_ShowHalo.Count >= wnd.haloItemList.Count)
                    {
                        break;
                    }
                }
            }

            // Each slot gets its halo doc plus the team's own halo list, so a padding halo can be
            // told apart from one the team has.
            for (int j = 0; j < wnd.haloItemList.Count; j++)
            {
                HaloDoc curHaloDoc = HaloDocTable.HaloDocsByKey(_m_ShowHalo[j]);
                haloItemList[j].InitializeInfo(curHaloDoc, _m_Teaminfo.TeamHaloList, false);
            }
        }

        /// <summary>
        /// A skill slot counts as unlocked when the PetSchool building exists and its level reaches
        /// that slot's unlock level. Without the building, both slots stay locked.
        /// </summary>
        private void RefreshSkill()
        {
            BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.PetSchool);
            // For example, with unlock levels 5 and 10 and a building at level 7, slot 1 opens and
            // slot 2 shows its lock button.
            bool isSkill1Unlocked = buildingInfoByBuildingType != null && buildingInfoByBuildingType.Level >= _m_Skill1LockLevel;
            bool isSkill2Unlocked = buildingInfoByBuildingType != null && buildingInfoByBuildingType.Level >= _m_Skill2LockLevel;
            ALUGUICommon.setGameObjEnable(wnd.btnFirstSkillLock, !isSkill1Unlocked);
            ALUGUICommon.setGameObjEnable(wnd.btnSecondSkillLock, !isSkill2Unlocked);
            ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, isSkill1Unlocked);
            ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, isSkill2Unlocked);
            // Inside an open slot, the icon is hidden again if the team has no skill arranged
            // there, since 0 means an empty slot. Otherwise the skill's icon and its level and
            // name label are loaded.
            if (isSkill1Unlocked)
            {
                ALUGUICommon.setGameObjEnable(wnd.imgFirstSkill, _m_Teaminfo.WarSkillArrange1 != 0);
                if (_m_Teaminfo.WarSkillArrange1 != 0)
                {
                    AstrologyItemModel astrologyItemModelBySciencId = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_m_Teaminfo.WarSkillArrange1);
                    // The icon comes from the first AstrologyIcon entry of the skill's type data,
                    // and that entry is expected to have a value.
                    _m_IconFirstSkill.setTexture(astrologyItemModelBySciencId.TypeRefData.AstrologyIcon(0).Value.MainId, astrologyItemModelBySciencId.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtFirstSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), astrologyItemModelBySciencId.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(astrologyItemModelBySciencId.TypeRefData.AstrologyName)));
                }
            }

            if (isSkill2Unlocked)
            {
                ALUGUICommon.setGameObjEnable(wnd.imgSecondSkill, _m_Teaminfo.WarSkillArrange2 != 0);
                if (_m_Teaminfo.WarSkillArrange2 != 0)
                {
                    AstrologyItemModel astrologyItemModelBySciencId2 = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_m_Teaminfo.WarSkillArrange2);
                    _m_IconSecondSkill.setTexture(astrologyItemModelBySciencId2.TypeRefData.AstrologyIcon(0).Value.MainId, astrologyItemModelBySciencId2.TypeRefData.AstrologyIcon(0).Value.SubId);
                    ALUGUICommon.setLabelTxt(wnd.txtSecondSkill, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), astrologyItemModelBySciencId2.RefData.SkillLv, SLGLanguageSqlite.instance.GetLanguage(astrologyItemModelBySciencId2.TypeRefData.AstrologyName)));
                }
            }
        }

        /// <summary>
        /// Redraws each hero row from _m_Teaminfo.HeroList by slot index, and the siege row from
        /// OrdnanceID. HeroList must have at least as many entries as there are detail rows.
        /// </summary>
        private void InitTeamDetailItem(int _teamID = 0)
        {
            for (int j = 0; j < teamDetailItemList.Count; j++)
            {
                teamDetailItemList[j].InitInfo(_m_Teaminfo.HeroList[j], selectTeam);
            }

            gUIWndTeamDetailSiegeItem.InitInfo(_m_Teaminfo.OrdnanceID, selectTeam);
        }

        /// <summary>
        /// Reloads _m_Teaminfo from the team manager for selectTeam, then draws troops, weight,
        /// skills and halos. Callers run this first so that InitTeamDetailItem and TargetInfo read
        /// current data.
        /// </summary>
        private void RefreshProperty()
        {
            _m_Teaminfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);
            ALUGUICommon.setLabelTxt(wnd.txtTroops, _m_Teaminfo.TotalTroops);
            ALUGUICommon.setLabelTxt(wnd.txtWeight, _m_Teaminfo.TotalWeight);
            RefreshSkill();
            RefreshHalo();
        }

        /// <summary>
        /// Rebuilds the target panel. It hides every section, works out the march cost when a
        /// ground object is targeted, then shows the one section that fits the team's marching
        /// status.
        /// </summary>
        private void TargetInfo()
        {
            // The edit button is shown only while the team is free to march.
            ALUGUICommon.setGameObjEnable(wnd.btnEdit, _m_Teaminfo.IsMarchingFree());
            ALUGUICommon.setGameObjEnable(wnd.goResPoint, false);
            ALUGUICommon.setGameObjEnable(wnd.goGOInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goGarrison, false);
            ALUGUICommon.setGameObjEnable(wnd.goBattle, false);
            ALUGUICommon.setGameObjEnable(wnd.goWallGarrision, false);
            ALUGUICommon.setGameObjEnable(wnd.goRetreatGarrision, false);
            // The server-side march record for this team is read once and shared by every status
            // branch below. It is null-checked only in the marching and city-defence branches.
            MyWorldMarchInfo myMarchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(_m_Teaminfo.index);
            GC2GS_MyWorldMarchInfo severMarchInfo = myMarchInfo.SeverMarchInfo;
            MarchingStatus marchingStatu = _m_Teaminfo.MarchingStatu;
            Vector2 myCityCentrePos = Singleton<WorldMapMgr>.instance.GetMyCityCentrePos(true);
            SLGGame.RefData.EnumItemType enumItemType = SLGGame.RefData.EnumItemType.WarToken;
            // Cost is worked out only when a ground object was looked up for this window. The item
            // type defaults to war tokens and switches to hunt tokens only for monsters.
            if (groundMapObjectData != null)
            {
                _curMatchingToMapObjectElement = groundMapObjectData.mapObjectElement;
                MapObjectElement mapObjectElement = _curMatchingToMapObjectElement;
                switch (mapObjectElement)
                {
                    case MapObjectElement.Monster:
                        enumItemType = SLGGame.RefData.EnumItemType.HuntToken;
                        GrandMapMonster grandMapMonster = GrandMapMonsterTable.GrandMapMonstersByKey(groundMapObjectData.relateId);
                        // Monster cost depends on rank. Normal monsters cost NormalMonsterCostNum
                        // and any other rank costs EliteMonsterCostNum.
                        this._m_ExpendItemNum = ((grandMapMonster.Rank == EnumMonsterRank.Normal) ? GeneralTable.Instance.NormalMonsterCostNum : GeneralTable.Instance.EliteMonsterCostNum);
                        break;
                    case MapObjectElement.WorldCity:
                        {
                            WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[groundMapObjectData.relateId];
                            // gridID is 1-based, so grid 1 maps to gridInfoList[0].
                            WorldCityGridInfo worldCityGridInfo = worldCityInfo.gridInfoList[groundMapObjectData.gridID - 1];
                            int costNum = GeneralTable.Instance.AttackCityCostNum;
                            if (worldCityInfo.wallRemainDurable > 0)
                            {
                                costNum = GeneralTable.Instance.CityWallCost;
                            }

                            // A grid owned by the player's non-zero guild costs the defence price.
                            // Otherwise it costs CityWallCost while the wall stands, or
                            // AttackCityCostNum once the wall is down.
                            this._m_ExpendItemNum = ((worldCityGridInfo.ownGuildId != 0 && worldCityGridInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId) ? GeneralTable.Instance.DefenseCityCostNum : costNum);
                            break;
                        }

                    case MapObjectElement.City:
                        // A player city is looked up by the target position. If none is found,
                        // _m_CurCityInfo is left null and _m_ExpendItemNum keeps its previous
                        // value.
                        Singleton<WorldMapResource>.instance.UserDic.TryGetValue(_m_WorldEndPos, out _m_CurCityInfo);
                        if (_m_CurCityInfo != null)
                        {
                            // An enemy city, as decided by IsEnemyGuild, costs AttackCityCostNum,
                            // and a friendly one costs HelpDefenseCostNum.
                            this._m_ExpendItemNum = (IsEnemyGuild(_m_CurCityInfo.getGuildId()) ? GeneralTable.Instance.AttackCityCostNum : GeneralTable.Instance.HelpDefenseCostNum);
                        }

                        break;
                    default:
                        // Any other ground object is treated as a gathering target.
                        this._m_ExpendItemNum = GeneralTable.Instance.GatherCostNum;
                        break;
                }


                // The cost icon and the label show the token item for this target.
                // GetBasicNeedCount formats the held amount against the required amount.
                Item item = ItemTable.ItemsByKey(Singleton<ItemMgr>.instance.GetItemID(enumItemType));
                this._m_ImgMarchCostIcon.setTexture(item.Icon(0).Value.MainId, item.Icon(0).Value.SubId);
                int itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(enumItemType);
                ALUGUICommon.setLabelTxt(wnd.txtExpend, Singleton<ItemMgr>.instance.GetBasicNeedCount(itemAllValue, this._m_ExpendItemNum));
            }

            // Only one of these panels ends up visible, picked by the team's current marching
            // status. Statuses not listed leave every panel hidden.
            switch (marchingStatu)
            {
                case MarchingStatus.DefendFriend:
                    ALUGUICommon.setGameObjEnable(wnd.goGarrison, true);
                    break;
                case MarchingStatus.None:
                case MarchingStatus.Garrison:
                case MarchingStatus.ArrivedHome:
                    ALUGUICommon.setGameObjEnable(wnd.goGOInfo, true);
                    if (groundMapObjectData != null)
                    {
                        _curMatchingToMapObjectElement = groundMapObjectData.mapObjectElement;
                        ALUGUICommon.setLabelTxt(wnd.txtTargetPos, StringUtil.StringBuild(_m_WorldEndPos.x, ",", _m_WorldEndPos.y));
                        _m_Teaminfo.RefreshTeamSpeed();
                        Vector2 offset = myCityCentrePos - _m_WorldEndPos;
                        // March time in whole seconds is the straight-line offset from the home
                        // city centre divided by team speed, rounded up. A offset of 25 at speed
                        // 10 shows 3 s, never 2.
                        int marchTime = Mathf.CeilToInt(offset.magnitude / _m_Teaminfo.MoveSpeed);
                        ALUGUICommon.setLabelTxt(wnd.txtMarchTime, TimeUtil.ConvertSecondsToFormatStringHMS(marchTime));
                    }

                    break;
                // The target and the march time come from the server record, because the team is
                // already under way.
                case MarchingStatus.Marching:
                case MarchingStatus.BackCity:
                    ALUGUICommon.setGameObjEnable(wnd.goGOInfo, true);
                    // Both labels default to empty, so march types not handled below and
                    // unresolved targets clear the level and name text.
                    string value = string.Empty;
                    string value2 = string.Empty;
                    if (severMarchInfo != null)
                    {
                        MarchTypeEnum marchType = (MarchTypeEnum)severMarchInfo.getMarchType();
                        Vector2 vec = new Vector2(severMarchInfo.getTargetX(), severMarchInfo.getTargetY());
                        switch (marchType)
                        {
                            case MarchTypeEnum.VisitCity:
                                {
                                    // Target ids pack the city id in the hundreds and above. For
                                    // example, 1203 is city 12 here, and in the OtherCity branch
                                    // the remainder, 3, is the grid.
                                    int cityId = (int)(severMarchInfo.getTargetId() / 100L);
                                    Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue(cityId, out var worldCityInfo2);
                                    if (worldCityInfo2 != null)
                                    {
                                        value2 = SLGLanguageSqlite.instance.GetLanguage(worldCityInfo2.refData.Name);
                                        value =  StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), severMarchInfo.getExtraData());
                                    }

                                    break;
                                }

                            case MarchTypeEnum.Monster:
                                {
                                    GrandMapMonster grandMapMonster2 = GrandMapMonsterTable.GrandMapMonstersByKey(severMarchInfo.getTargetTypeId());
                                    value =StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), grandMapMonster2.Level);
                                    value2 = SLGLanguageSqlite.instance.GetLanguage(grandMapMonster2.NameKey);
                                    break;
                                }

                            case MarchTypeEnum.Garrison:
                            case MarchTypeEnum.OtherCastles:
                                {
                                    value = StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), severMarchInfo.getExtraData());
                                    // The guild code, when present, is put in square brackets
                                    // ahead of the target name. For example, code X and name N
                                    // show as [X]N.
                                    string guildTag = ((!string.IsNullOrEmpty(severMarchInfo.getGuildCode())) ? StringUtil.StringBuild("[", severMarchInfo.getGuildCode(), "]") : string.Empty);
                                    value2 = StringUtil.StringBuild(guildTag, severMarchInfo.getName());
                                    break;
                                }

                            case MarchTypeEnum.OtherCity:
                            case MarchTypeEnum.GarrisonCity:
                                {
                                    // Splits the packed id into city key and grid number. The grid
                                    // number selects a GridName_ language entry together with the
                                    // city's Occupy value.
                                    int key = (int)(severMarchInfo.getTargetId() / 100L);
                                    int key2 = (int)(severMarchInfo.getTargetId() % 100L);
                                    Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue(key, out var worldCityInfo3);
                                    if (worldCityInfo3 != null)
                                    {
                                        string language = SLGLanguageSqlite.instance.getLanguage(StringUtil.StringBuild("GridName_", worldCityInfo3.refData.Occupy, "_", key2));
                                        value2 = StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(worldCityInfo3.refData.Name), language);
                                        value = StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), severMarchInfo.getExtraData());
                                    }

                                    break;
                                }

                            case MarchTypeEnum.Collection:
                            case MarchTypeEnum.WorldGoldMineCollection:
                                {
                                    GroundMapObjectRef groundMapObjectRef = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(severMarchInfo.getTargetTypeId(), true);
                                    if (groundMapObjectRef != null)
                                    {
                                        value = StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), groundMapObjectRef.level);
                                        value2 = SLGLanguageSqlite.instance.GetLanguage(groundMapObjectRef.name);
                                    }

                                    break;
                                }
                        }

                        ALUGUICommon.setLabelTxt(wnd.txtTargetLevel, value);
                        ALUGUICommon.setLabelTxt(wnd.txtTargetName, value2);
                        Vector2 offset = vec - myCityCentrePos;
                        // The server stage speed is in thousandths of a map unit per second. For
                        // example, a speed of 2000 gives 2 units/s, so an offset of 10 shows 5 s.
                        int marchTime = Mathf.CeilToInt(offset.magnitude / (severMarchInfo.getStageSpeed() / 1000f));
                        _m_AttackMonsterTime = marchTime;
                        ALUGUICommon.setLabelTxt(wnd.txtTargetPos, StringUtil.StringBuild(vec.x, ",", vec.y));
                        ALUGUICommon.setLabelTxt(wnd.txtMarchTime, TimeUtil.ConvertSecondsToFormatStringHMS(marchTime));
                    }

                    break;
                // Gathering panel. The rate and cap come from the server's extra data field, and
                // the count is then advanced locally once per second.
                case MarchingStatus.Collection:
                    {
                        ALUGUICommon.setGameObjEnable(wnd.goResPoint, true);
                        GroundMapObjectRef groundMapObjectRef2 = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(severMarchInfo.getTargetTypeId(), true);
                        float gatherCap = 0f;
                        // The field is read as speed;cap with invariant culture. For example,
                        // "1.5;300" on a team whose TotalWeight is 200 gives speed 1.5 and cap
                        // 200, because the cap is the smaller of the two.
                        string[] array = severMarchInfo.getExtraData2().Split(';');
                        if (array.Length >= 2)
                        {
                            gatherSpeed = float.Parse(array[0], System.Globalization.CultureInfo.InvariantCulture);
                            gatherCap = Math.Min(_m_Teaminfo.TotalWeight, float.Parse(array[1], System.Globalization.CultureInfo.InvariantCulture));
                        }

                        // Elapsed gathering seconds are counted from the stage start time to the
                        // client's current time. The shown amount is floor(speed * seconds), so
                        // 1.5 per second over 7 s shows 10, and never more than the cap above.
                        gatherTime = (int)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(severMarchInfo.getStageStartTm()));
                        // Without both fields the cap becomes float.MaxValue. gatherSpeed is not
                        // reassigned in that case.
                        _m_GatherCap = (array.Length >= 2) ? gatherCap : float.MaxValue;
                        int value3 = Mathf.FloorToInt(Mathf.Min(gatherSpeed * gatherTime, _m_GatherCap));
                        ALUGUICommon.setLabelTxt(wnd.txtGatherCount, value3);
                        ALUGUICommon.setLabelTxt(wnd.txtGatherTime, TimeUtil.ConvertSecondsToFormatStringHMS(gatherTime));
                        GrandMapResource grandMapResource = GrandMapResourceTable.GrandMapResourcesByKey(groundMapObjectRef2.relateId);
                        Item resourceItem = ItemTable.ItemsByKey(grandMapResource.ResouceType);
                        _m_ImgResource.setTexture(resourceItem.Icon(0).Value.MainId, resourceItem.Icon(0).Value.SubId);
                        // Unregistering before registering keeps ShowCollectTime subscribed at
                        // most once, even when TargetInfo runs again for the same team.
                        SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
                        SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, ShowCollectTime);
                        break;
                    }

                // Defending a world city shows the target panel with a fixed defence cost. When
                // the window was opened for a world-city recall, it shows the garrison panel
                // instead.
                case MarchingStatus.DefendCity:
                    if (_m_ViewMarchingType != ViewMarchingType.WorldCityCallBack)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.goGOInfo, true);
                        if (severMarchInfo != null)
                        {
                            Vector2 targetPos = new Vector2(severMarchInfo.getTargetX(), severMarchInfo.getTargetY());
                            int key3 = (int)(severMarchInfo.getTargetId() / 100L);
                            Singleton<WorldMapCityMgr>.instance.WorldCityDic.TryGetValue(key3, out var worldCityInfo4);
                            if (worldCityInfo4 != null)
                            {
                                ALUGUICommon.setLabelTxt(wnd.txtTargetLevel, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), worldCityInfo4.level));
                                ALUGUICommon.setLabelTxt(wnd.txtTargetName, SLGLanguageSqlite.instance.getLanguage(worldCityInfo4.refData.Name));
                            }

                            ALUGUICommon.setLabelTxt(wnd.txtExpend, GeneralTable.Instance.DefenseCityCostNum);
                            ALUGUICommon.setLabelTxt(wnd.txtTargetPos, StringUtil.StringBuild(targetPos.x, ",", targetPos.y));
                            Vector2 offset = new Vector2(severMarchInfo.getCityX(), severMarchInfo.getCityY()) - targetPos;
                            // Same speed scaling as the marching case, but the offset is
                            // measured from the city position reported by the server rather than
                            // the local city centre.
                            int marchTime = Mathf.CeilToInt(offset.magnitude / (severMarchInfo.getStageSpeed() / 1000f));
                            ALUGUICommon.setLabelTxt(wnd.txtMarchTime, TimeUtil.ConvertSecondsToFormatStringHMS(marchTime));
                        }
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(wnd.goGarrison, true);
                    }

                    break;
            }
        }

        /// <summary>
        /// Treats a guild as hostile when it differs from the player's guild, or when both are 0.
        /// For example, player 5 and target 5 is friendly, 5 and 7 is hostile, and 0 and 0 is
        /// hostile.
        /// </summary>
        private bool IsEnemyGuild(long _guildID)
        {
            return _guildID != Singleton<CharacterMgr>.instance.GuildId || Singleton<CharacterMgr>.instance.GuildId == 0 && _guildID == 0;
        }

        /// <summary>
        /// Per-second tick. It adds one second to the elapsed gather time and recomputes the shown
        /// amount with the same floor-and-cap rule as TargetInfo.
        /// </summary>
        private void ShowCollectTime(object _objs)
        {
            gatherTime++;
            int value = Mathf.FloorToInt(Mathf.Min(gatherSpeed * gatherTime, _m_GatherCap));
            ALUGUICommon.setLabelTxt(wnd.txtGatherCount, value);
            ALUGUICommon.setLabelTxt(wnd.txtGatherTime, TimeUtil.ConvertSecondsToFormatStringHMS(gatherTime));
        }

        /// <summary>
        /// Exactly one of the two wall buttons is shown. Garrison is shown when the team is not yet
        /// garrisoned, and retreat when it is.
        /// </summary>
        private void IsTeamDefendCity(bool _isDefendCity)
        {
            ALUGUICommon.setGameObjEnable(wnd.btnCityWallGarrision, !_isDefendCity);
            ALUGUICommon.setGameObjEnable(wnd.btnCityWallRetreat, _isDefendCity);
        }

        /// <summary>
        /// Entry point for the player's own city wall. It selects the given team and shows its row,
        /// draws its details and stats, and shows only the wall garrison panel, with edit hidden.
        /// </summary>
        public void InitCityWallInfo(int _select)
        {
            selectTeam = _select;
            InitTeamItem(selectTeam);
            RefreshProperty();
            InitTeamDetailItem();
            _m_ViewMarchingType = ViewMarchingType.MyCityWallInfo;
            ALUGUICommon.setGameObjEnable(wnd.goResPoint, false);
            ALUGUICommon.setGameObjEnable(wnd.goGOInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goGarrison, false);
            ALUGUICommon.setGameObjEnable(wnd.goBattle, false);
            ALUGUICommon.setGameObjEnable(wnd.btnEdit, false);
            ALUGUICommon.setGameObjEnable(wnd.goWallGarrision, true);
            ALUGUICommon.setGameObjEnable(wnd.goMark, _m_Teaminfo.IsAutoBattleArmy);
            IsTeamDefendCity(_m_Teaminfo.MarchingStatu == MarchingStatus.Garrison);
        }

        /// <summary>
        /// Main map entry point. It records the view mode and target position, picks the team and
        /// the rows to list according to the mode, then refreshes stats, hero rows and the target
        /// panel in that order.
        /// </summary>
        public void InitGroundMapInfo(ViewMarchingType _type, Vector2 _pos, int _initTeam = 0)
        {
            _m_ViewMarchingType = _type;
            _m_WorldEndPos = _pos;
            switch (_type)
            {
                // Shows rows for _initTeam but leaves selectTeam and groundMapObjectData as they
                // were. HideWndCallBack sets selectTeam before it calls this.
                case ViewMarchingType.DefaultCallBack:
                    InitTeamItem(_initTeam);
                    break;
                // New march to a map tile. The ground object is looked up at the position, and the
                // given team becomes the selection.
                case ViewMarchingType.None:
                    groundMapObjectData = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(_pos);
                    selectTeam = _initTeam;
                    InitTeamItem(selectTeam);
                    break;
                // Recall from a resource tile. The team gathering at that position is selected and
                // becomes the only row shown.
                case ViewMarchingType.ResCallBack:
                    {
                        groundMapObjectData = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(_pos);
                        MarchInfo resPlayerID = Singleton<WorldMapResource>.instance.GetResPlayerID((int)_pos.x, (int)_pos.y);
                        selectTeam = resPlayerID.teamId;
                        tempListID.Clear();
                        tempListID.Add(resPlayerID);
                        InitTeamItem(tempListID);
                        break;
                    }

                // This mode and the next two select the first listed team and list only the teams
                // found, so each lookup must return at least one entry.
                case ViewMarchingType.CityCallBack:
                    tempListID = Singleton<WorldMapResource>.instance.GetALLMarchingStatusMyPlayer((int)_pos.x, (int)_pos.y, MarchingStatus.Garrison);
                    selectTeam = tempListID[0].teamId;
                    InitTeamItem(tempListID);
                    break;
                case ViewMarchingType.Visit:
                    tempListID = Singleton<WorldMapResource>.instance.GetALLMarchingStatusMyPlayer((int)_pos.x, (int)_pos.y, MarchingStatus.Visiting);
                    selectTeam = tempListID[0].teamId;
                    InitTeamItem(tempListID);
                    break;
                case ViewMarchingType.WorldCityCallBack:
                    {
                        // The world city and grid come from the city manager's current selection,
                        // not from _pos.
                        WorldCityInfo value = Singleton<WorldMapCityMgr>.instance.WorldCityDic[Singleton<WorldMapCityMgr>.instance.curCityID];
                        tempListID = Singleton<WorldMapCityMgr>.instance.GetCallBackTeam(value, Singleton<WorldMapCityMgr>.instance.curGridID);
                        selectTeam = tempListID[0].teamId;
                        InitTeamItem(tempListID);
                        break;
                    }
            }

            // Always runs last, after the mode has set selectTeam. RefreshProperty reloads
            // _m_Teaminfo, which the next two calls read.
            RefreshProperty();
            InitTeamDetailItem();
            TargetInfo();
        }

        /// <summary>
        /// Like ResCallBack, but for a gold mine, where the caller names the team. The resource
        /// lookup is therefore made for that team.
        /// </summary>
        public void InitGoldMineInfo(Vector2 _pos, int _initTeam)
        {
            _m_ViewMarchingType = ViewMarchingType.ResCallBack;
            _m_WorldEndPos = _pos;
            groundMapObjectData = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef(_pos);
            MarchInfo resPlayerID = Singleton<WorldMapResource>.instance.GetResPlayerID((int)_pos.x, (int)_pos.y, _initTeam);
            selectTeam = _initTeam;
            tempListID.Clear();
            tempListID.Add(resPlayerID);
            InitTeamItem(tempListID);
            RefreshProperty();
            InitTeamDetailItem();
            TargetInfo();
        }

        /// <summary>
        /// Puts the window into fight mode. Only the battle panel and the edit button are shown,
        /// and TargetInfo is not used.
        /// </summary>
        private void ShowFight(int _initTeam)
        {
            _m_ViewMarchingType = ViewMarchingType.FightLevel;
            selectTeam = _initTeam;
            InitTeamItem(_initTeam);
            RefreshProperty();
            InitTeamDetailItem();
            ALUGUICommon.setGameObjEnable(wnd.goResPoint, false);
            ALUGUICommon.setGameObjEnable(wnd.goGOInfo, false);
            ALUGUICommon.setGameObjEnable(wnd.goGarrison, false);
            ALUGUICommon.setGameObjEnable(wnd.goWallGarrision, false);
            ALUGUICommon.setGameObjEnable(wnd.goBattle, true);
            ALUGUICommon.setGameObjEnable(wnd.btnEdit, true);
        }

        /// <summary>
        /// Opens the window for a fight against a lord's city, keeping the city map for
        /// BattleLevelCallBack.
        /// </summary>
        public void InitToFightSeignior(int _initTeam, CityMap _cityMap)
        {
            showWnd();
            _m_BattleFightType = BattleFightType.Seignior;
            _m_CityMap = _cityMap;
            ShowFight(_initTeam);
        }

        /// <summary>
        /// Prepares a stage fight for the given local stage id. Unlike InitToFightSeignior, it does
        /// not call showWnd itself.
        /// </summary>
        public void InitToFightLevel(int _stageID, int _initTeam)
        {
            _m_BattleFightType = BattleFightType.Customs;
            _m_LocalStageID = _stageID;
            ShowFight(_initTeam);
        }

        /// <summary>
        /// Reports false while the view or its battle panel is missing, so it can be called before
        /// the window loads.
        /// </summary>
        public bool GetBattleActive()
        {
            if (null == wnd || null == wnd.goBattle)
            {
                return false;
            }

            return wnd.goBattle.activeSelf;
        }

        /// <summary>
        /// Editor callback for lord fights. It re-enters fight mode with the chosen team on the
        /// stored city map.
        /// </summary>
        private void BattleSeigniorCallBack(int _teamID)
        {
            selectTeam = _teamID;
            InitToFightSeignior(selectTeam, _m_CityMap);
            showWnd();
        }

        private void BattlelevelCallBack(int _teamID)
        {
            selectTeam = _teamID;
            InitToFightLevel(_m_LocalStageID, selectTeam);
        }

        /// <summary>
        /// The editor opens on the current team for stage fights and on team 0 for lord fights.
        /// Each path returns through its own callback.
        /// </summary>
        private void BtnBattleChangeOnClick(GameObject _go)
        {
            if (_m_BattleFightType == BattleFightType.Customs)
            {
                SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.ShowWin(selectTeam, BattlelevelCallBack);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.ShowWin(0, BattleSeigniorCallBack);
            }
        }

        /// <summary>
        /// A team with no heroes, or whose heroes have no soldiers, cannot fight, and each case
        /// shows its own tip.
        /// </summary>
        private void BtnBattleLevelOnClick(GameObject _go)
        {
            if (_m_Teaminfo.GetBattleTeamHeroCount() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TeamNoHero"));
                return;
            }
            else if (!_m_Teaminfo.SearchHeroHasSoldier())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("FailByZeroSoldier"));
                return;
            }

            // _m_IsEnterFight lets only one team-property request go out until show, hide or init
            // clears the flag again.
            if (!_m_IsEnterFight)
            {
                _m_IsEnterFight = true;
                Singleton<BattleTeamMgr>.instance.RequestTeamProperty(_m_Teaminfo.index, BattleLevelCallBack);
            }
        }

        /// <summary>
        /// Runs after the team properties arrive, and enters the stage that matches the stored
        /// fight type with the selected team.
        /// </summary>
        private void BattleLevelCallBack()
        {
            if (_m_BattleFightType == BattleFightType.Customs)
            {
                NewBattleStage newState = new NewBattleStage(_m_LocalStageID, selectTeam);
                newState.enterStage();
            }
            else
            {
                SeigniorBattleStage seigniorBattleStage = new SeigniorBattleStage(selectTeam, _m_CityMap);
                seigniorBattleStage.enterStage();
            }
        }

        /// <summary>
        /// Hides this window while the editor is open. The callback brings it back in
        /// DefaultCallBack mode with the team picked there.
        /// </summary>
        private void BtnEditOnClick(GameObject _go)
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.ShowWin(0, HideWndCallBack);
        }

        private void HideWndCallBack(int _teamID)
        {
            selectTeam = _teamID;
            InitGroundMapInfo(ViewMarchingType.DefaultCallBack, Vector2.zero, _teamID);
            showWnd();
        }

        /// <summary>
        /// Returns from the editor to a new march. The target position is kept, so None mode looks
        /// up the same ground object again.
        /// </summary>
        private void EexpeditionChangeTeamCallBack(int _teamID)
        {
            selectTeam = _teamID;
            InitGroundMapInfo(ViewMarchingType.None, _m_WorldEndPos, _teamID);
            showWnd();
        }

        private void BtnEexpeditionChangeTeamOnClick(GameObject _go)
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.ShowWin(selectTeam, EexpeditionChangeTeamCallBack);
        }

        private void BtnHaloOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndHaloOverview, GUIMonoHaloOverview>.instance.ShowWnd(_m_Teaminfo.TeamHaloList);
        }

        private void BtnSkillLockOnClick1(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_m_Skill1LockTip);
        }

        private void BtnSkillLockOnClick2(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(_m_Skill2LockTip);
        }

        /// <summary>
        /// Editor callback for the city-wall view. It reshows the window and rebuilds the wall
        /// layout for the chosen team.
        /// </summary>
        private void BtnChangeTeamOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.ShowWin(selectTeam, CityInfoCallBack);
        }

        private void CityInfoCallBack(int _teamID)
        {
            selectTeam = _teamID;
            showWnd();
            InitCityWallInfo(selectTeam);
        }

        /// <summary>
        /// Auto supply requires the barracks building, as ArmyBuildingModel, and a team that is
        /// free to march. Otherwise the matching tip is shown.
        /// </summary>
        private void BtnAutoSupplyOnClick(GameObject _go)
        {
            ArmyBuildingModel armyBuildingModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Barracks) as ArmyBuildingModel;
            if (armyBuildingModel == null)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TeamAllocateNoSBarracksTip"));
                return;
            }
            else if (!_m_Teaminfo.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_m_Teaminfo.GetMarchingStatusTip()));
                return;
            }

            // Sends the opposite of the mark's current state, so each click asks to turn the
            // setting on or off.
            Singleton<BattleTeamMgr>.instance.RequestTeamAutoAllocation(selectTeam, !wnd.goMark.activeSelf, BtnSupplyCompleteCallBack);
        }

        /// <summary>
        /// The tip is chosen from the mark state before it flips. The success text is used when the
        /// mark was off, then the mark is toggled.
        /// </summary>
        private void BtnSupplyCompleteCallBack()
        {
            string languageKey = ((!wnd.goMark.activeSelf) ? "AutoSetSucceed" : "AutoSetFail");
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(languageKey));
            ALUGUICommon.setGameObjEnable(wnd.goMark, !wnd.goMark.activeSelf);
        }

        /// <summary>
        /// This and the city-wall retreat button send the same withdraw request for the selected
        /// team's index.
        /// </summary>
        private void BtnRetreatGarrisionOnClick(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.RequestWithdrawGarrisonWall(_m_Teaminfo.index, WithdrawGarrisonWallCallBack);
        }

        private void BtnCityWallRetreatOnClick(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.RequestWithdrawGarrisonWall(_m_Teaminfo.index, WithdrawGarrisonWallCallBack);
        }

        /// <summary>
        /// Asks to garrison the selected team on the player's wall. The callback closes the window
        /// and shows the success tip.
        /// </summary>
        private void BtnCityWallOnClick(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.RequestGarrisonWall(_m_Teaminfo, GarrisonWallCallBack);
        }

        private void WithdrawGarrisonWallCallBack()
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CancelGarrisonSucceed"));
        }

        private void GarrisonWallCallBack()
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("GarrisonSucceed"));
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        /// <summary>
        /// Asks for confirmation before cancelling the march. The cancel callback shows the
        /// start-march tip and closes the window.
        /// </summary>
        private void BtnDefendCityRecallOnClick(GameObject _go)
        {
            string language = SLGLanguageSqlite.instance.GetLanguage("ConfirmRetreat");
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(language, () => { Singleton<WorldMapMgr>.instance.RequestMarchCancle(selectTeam, DefendCityRecallCallBack); }, null);
        }

        private void DefendCityRecallCallBack()
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("StartMarch"));
            hideWnd();
        }

        /// <summary>
        /// Checks run in order: heroes, then soldiers, then whether the team is free to march. The
        /// first failure shows its tip and stops.
        /// </summary>
        private void BtnBattleOnClick(GameObject _go)
        {
            if (_m_Teaminfo.GetBattleTeamHeroCount() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoFailByTeamNoHero"));
                return;
            }
            else if (!_m_Teaminfo.SearchHeroHasSoldier())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("FailByZeroSoldier"));
                return;
            }
            else if (!_m_Teaminfo.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_m_Teaminfo.GetMarchingStatusTip()));
                return;
            }
            else if (_m_Teaminfo.MarchingStatu == MarchingStatus.Garrison)
            {
                // Reached only after IsMarchingFree passed. A garrisoned team must be confirmed
                // before it leaves, and the tip shows the team number as index + 1.
                string language = SLGLanguageSqlite.instance.getLanguage("GarrisonOut", _m_Teaminfo.index + 1);
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(language, () => { StartMarching(); }, null);
            }
            else
            {
                StartMarching();
            }
        }

        /// <summary>
        /// Sends the march request that fits the target type TargetInfo saved. Each branch first
        /// checks that enough of the matching token is held.
        /// </summary>
        private void StartMarching()
        {
            MapObjectElement mapObjectElement = _curMatchingToMapObjectElement;
            switch (mapObjectElement)
            {
                // The monster branch does not close the window itself. The UPDATE_MARCH_START
                // handler closes it once the march begins.
                case MapObjectElement.Monster:
                    {
                        if (groundMapObjectData == null)
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TargetmonsterDead"));
                            return;
                        }
                        else
                        {
                            ItemInfo itemInfo = new ItemInfo(Singleton<ItemMgr>.instance.GetItemID(SLGGame.RefData.EnumItemType.HuntToken));
                            // Too few hunt tokens shows a shortage tip and opens the item-use
                            // window for hunt tokens, and no request is sent.
                            if (itemInfo.count < _m_ExpendItemNum)
                            {
                                string language = SLGLanguageSqlite.instance.getLanguage(itemInfo.itemRef.NameKey);
                                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("LackOfItem", language));
                                SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(SLGGame.RefData.EnumItemType.HuntToken);
                                return;
                            }
                            else
                            {
                                // The target position is truncated to whole map coordinates.
                                Singleton<WorldMapMgr>.instance.RequestMarchMonster(new DLMapPos((int)_m_WorldEndPos.x, (int)_m_WorldEndPos.y), selectTeam);

                            }
                        }

                        break;
                    }

                // With no ground object, the world city branch returns without a tip.
                case MapObjectElement.WorldCity:
                    {
                        if (groundMapObjectData == null)
                        {
                            return;
                        }
                        else if (Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.WarToken) < _m_ExpendItemNum)
                        {
                            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(SLGGame.RefData.EnumItemType.WarToken);
                            return;
                        }
                        else
                        {
                            WorldCityInfo worldCityInfo = Singleton<WorldMapCityMgr>.instance.WorldCityDic[groundMapObjectData.relateId];
                            WorldCityGridInfo worldCityGridInfo = worldCityInfo.gridInfoList[groundMapObjectData.gridID - 1];
                            // On a grid held by the player's guild the team garrisons. Otherwise
                            // it attacks. Each request is sent only if its manager check passes.
                            if (worldCityGridInfo.ownGuildId != 0 && worldCityGridInfo.ownGuildId == Singleton<CharacterMgr>.instance.GuildId)
                            {
                                if (Singleton<WorldMapCityMgr>.instance.CheckWorldCityGarrison(worldCityInfo, groundMapObjectData.gridID))
                                {
                                    Singleton<WorldMapMgr>.instance.RequestWorldCityMarchGarrison(selectTeam, groundMapObjectData.relateId, groundMapObjectData.gridID);
                                }
                            }
                            else if (Singleton<WorldMapCityMgr>.instance.CheckWorldCityAttack(worldCityInfo))
                            {
                                Singleton<WorldMapMgr>.instance.RequestMarchWorldCityHitCastleRes(selectTeam, groundMapObjectData.relateId, groundMapObjectData.gridID);
                            }

                            // Closes the window whether or not a garrison or attack request was
                            // sent.
                            hideWnd();
                            break;
                        }
                    }

                // If no player city was found at the target, nothing is sent after the token
                // check.
                case MapObjectElement.City:
                    {
                        if (Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.WarToken) < _m_ExpendItemNum)
                        {
                            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(SLGGame.RefData.EnumItemType.WarToken);
                            return;
                        }
                        else if (_m_CurCityInfo != null)
                        {
                            // Uses the same guild rule as the cost in TargetInfo. An enemy city
                            // gets an attack request, and a friendly one a garrison request.
                            if (IsEnemyGuild(_m_CurCityInfo.getGuildId()))
                            {
                                Singleton<WorldMapMgr>.instance.RequestMarchHitCastleRes(_m_CurCityInfo.getUid(), _m_WorldEndPos, selectTeam);
                            }
                            else
                            {
                                Singleton<WorldMapMgr>.instance.RequestMarchGarrison(_m_CurCityInfo.getUid(), _m_WorldEndPos, selectTeam);
                            }
                        }

                        break;
                    }

                // Gathering. A real resource at the target position is used first, then the
                // simulated resource if it is shown at exactly this position.
                default:
                    {
                        if (Singleton<CurrencyMgr>.instance.GetItemAllValue(SLGGame.RefData.EnumItemType.WarToken) < _m_ExpendItemNum)
                        {
                            SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(SLGGame.RefData.EnumItemType.WarToken);
                            return;
                        }
                        else if (Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(_m_WorldEndPos))
                        {
                            ResourceInfo resourceInfo = Singleton<WorldMapResource>.instance.ResourceDic[_m_WorldEndPos];
                            Singleton<WorldMapMgr>.instance.RequestMarchCollection(new DLMapPos((int)_m_WorldEndPos.x, (int)_m_WorldEndPos.y), selectTeam, resourceInfo.ID);
                        }
                        else if (Singleton<WorldMapResource>.instance.showSimulateResource() && _m_WorldEndPos == Singleton<WorldMapResource>.instance.simulateResourceVec)
                        {
                            // A simulated march already in progress blocks a second one. The error
                            // is logged and nothing is sent.
                            if (Singleton<WorldMapResource>.instance.simulateStatus != MarchingStatus.None)
                            {
                                Debug.LogError("已经有模拟行军的");
                                return;
                            }
                            else
                            {
                                Singleton<WorldMapMgr>.instance.RequestMarchCollection(new DLMapPos((int)_m_WorldEndPos.x, (int)_m_WorldEndPos.y), selectTeam, Singleton<WorldMapResource>.instance.simulateResource.ID);
                            }
                        }
                        else
                        {
                            // When no resource is found at the position, only an error is logged,
                            // and the window stays open.
                            Debug.LogError("找不到对应资源信息！");
                        }

                        break;
                    }
            }
        }

        /// <summary>
        /// Same confirm-then-cancel flow as the garrison recall button, with the same callback.
        /// </summary>
        private void BtnRetreatOnClick(GameObject _go)
        {
            string language = SLGLanguageSqlite.instance.GetLanguage("ConfirmRetreat");
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(language, () => { Singleton<WorldMapMgr>.instance.RequestMarchCancle(selectTeam, DefendCityRecallCallBack); }, null);
        }
    }
}
