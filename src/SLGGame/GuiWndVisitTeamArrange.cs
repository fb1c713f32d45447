/*
 * Shows the team-arrangement window for visiting a world city: one tab per battle team, hero
 * slots, two war-skill slots, an ordnance apparatus slot, and a reward box whose tier and contents
 * depend on a computed blessing rate. OpenWnd stores the city and selects team 0, then showWnd
 * leads to _onShowWnd, which refreshes everything from the selected team's info and broadcasts the
 * selection before subscribing to selection and march-stage messages. The refresh methods share
 * the cached worldCityInfo, _selectTeam, _teamInfo and isShowArms, so _teamInfo must be reloaded
 * whenever _selectTeam changes. The item wrapper lists filled in _onWndInitDone must exist before
 * any refresh runs, and _onHideWnd undoes the subscriptions.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Assertions;
using UnityEngine.UI;
using SLGGame;
using SLGGame.Msg;
using SLGGame.RefData;
using GarvaFen;
using GC2GS;
using static SLGGame.HeroModule;

namespace SLGGame
{
    public partial class GuiWndVisitTeamArrange : SLGBasicUIWnd<GuiWndVisitTeamArrange, GuiMonoVisitTeamArrange>
    {
        /// <summary>
        /// Only allocates the wrapper lists; isShowArms starts true here but RefreshHeroInfo
        /// replaces it from the saved setting or forces it off.
        /// </summary>
        public GuiWndVisitTeamArrange() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            _gUIWndArrangeTeamItemList = new List<GUIWndArrangeTeamItem>();
            _gUIWndArrangeHeroItemList = new List<GUIWndArrangeHeroItem>();
            boxRewardItemList = new List<GUIWndBackpackItem>();
            isShowArms = true;
            _m_AllotSoliderInfoList = new List<GC2GS_ActorSoldierInfo>();
            boxRewardGoList = new List<GameObject>();
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GuiMonoVisitTeamArrange.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GuiMonoVisitTeamArrange.objName;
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
        /// Runs once after the prefab loads, before any show. Wrappers are created in the same
        /// order as the prefab item lists, so later loops can bound on the wnd list count and index
        /// the wrapper lists with the same i.
        /// </summary>
        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.visitBtn, OnClickVisitBtn);
            ALUGUICommon.combineBtnClick(wnd.editorBtn, OnClickEditorBtn);
            ALUGUICommon.combineBtnClick(wnd.retreatBtn, OnClickRetreatBtn);
            ALUGUICommon.combineBtnClick(wnd.checkBtn, OnClickCheckBtn);
            ALUGUICommon.combineBtnClick(wnd.switchBtn, OnClickSwitchBtn);
            ALUGUICommon.combineBtnClick(wnd.boxImg.gameObject, OnClickBoxBtn);
            for (int i = 0; i < wnd.GUIMonoArrangeTeamItemList.Count; ++i)
            {
                _gUIWndArrangeTeamItemList.Add(new GUIWndArrangeTeamItem(wnd.GUIMonoArrangeTeamItemList[i]));
            }
            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; ++i)
            {
                _gUIWndArrangeHeroItemList.Add(new GUIWndArrangeHeroItem(wnd.GUIMonoArrangeHeroItemList[i]));
                // Arms start visible until RefreshHeroInfo applies the real isShowArms.
                _gUIWndArrangeHeroItemList[i].SetArmsActive(true);
            }
            for (int i = 0; i < wnd.boxRewardItemList.Count; ++i)
            {
                boxRewardItemList.Add(new GUIWndBackpackItem(wnd.boxRewardItemList[i]));
                boxRewardItemList[i]._m_dClickItemDelegate = OnClickItem;
                // The background objects are kept apart so OnClickBoxBtn can pass them to
                // SetSLGGraphicRaycaster when the reward panel opens.
                boxRewardGoList.Add(wnd.boxRewardItemList[i].imgBg.gameObject);
            }
            ALUGUICommon.setGameObjEnable(wnd.boxRootGo, true);
            ALUGUICommon.setGameObjEnable(wnd.boxShowTxt, false);
            ALUGUICommon.setGameObjEnable(wnd.boxHideTxt, true);
            // Index 0 and 1 give the unlock levels for the first and second skill slots;
            // RefreshHeroInfo compares them with the PetSchool building level.
            _m_Skill1LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(0);
            _m_Skill2LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(1);
            _m_Skill1LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill1LockLevel);
            _m_Skill2LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill2LockLevel);
            ALUGUICommon.setLabelTxt(wnd.txtLockSkill1, _m_Skill1LockTip);
            ALUGUICommon.setLabelTxt(wnd.txtLockSkill2, _m_Skill2LockTip);
            // The cost label is built once at init from the currently owned WarToken amount and
            // the configured visit cost, so it is not updated on later shows.
            int ownNum = CurrencyMgr.instance.GetItemAllValue(EnumItemType.WarToken);
            ALUGUICommon.setLabelTxt(wnd.txtVisitCost, ItemMgr.instance.GetBasicNeedCount(ownNum, GeneralTable.Instance.LookForCostNum));

            // Sprite wrappers are built last; _onReset only releases their textures, while
            // _onDiscard destroys and nulls them.
            _m_IconFirstSkill = new WCGGuiWndSprite(wnd.imgSkill1);
            _m_IconSecondSkill = new WCGGuiWndSprite(wnd.imgSkill2);
            _m_ApparatusIcon = new WCGGuiWndSprite(wnd.imgApparatusIcon);
            boxIcon = new WCGGuiWndSprite(wnd.boxImg);
        }

        protected override void _onShowWnd()
        {
            // The view is refreshed first so that the window is consistent before other listeners
            // hear about the selected team.
            InitInfoShow();
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, _selectTeam);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeSelect);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
        }

        protected override void _onHideWnd()
        {
            // Mirrors the registrations in _onShowWnd so a hidden window no longer reacts to
            // selection or stage changes.
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeSelect);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            for (int i = 0; i < wnd.GUIMonoArrangeTeamItemList.Count; ++i)
            {
                _gUIWndArrangeTeamItemList[i].ResetInfo();
            }
        }

        private void StageChange(object _objs)
        {
            // teamId is used directly as an index into the team tab list, so it must be below the
            // number of team tabs. Buttons only change when the affected team is the selected one,
            // but its tab is always updated.
            _m_MarchMyStageChg = (SlgMsgMarchMyStageChg)_objs;
            if (_m_MarchMyStageChg.teamId == _selectTeam)
            {
                RefreshBtn();
            }
            _gUIWndArrangeTeamItemList[_m_MarchMyStageChg.teamId].StageChange();
        }

        private void AddSoldierCallBack(int _teamID)
        {
            // Refreshes troop display on every hero slot; the team id argument is not consulted.
            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; ++i)
            {
                _gUIWndArrangeHeroItemList[i].RefreshTroops();
            }
        }

        private void UpdateTeamArrangeSelect(object _objs)
        {
            // _teamInfo is reloaded before the refreshes because all three read it.
            // RefreshBoxReward also iterates its HeroList.
            _selectTeam = (int)_objs;
            _teamInfo = BattleTeamMgr.instance.GetBattleTeamInfo(_selectTeam);
            RefreshBoxReward();
            RefreshBtn();
            RefreshHeroInfo();
        }

        protected override void _onReset()
        {
            // Textures are released but the wrappers stay alive so the next show can set new
            // textures on them.
            if (_m_IconFirstSkill != null)
                _m_IconFirstSkill.discardTexture();
            if (_m_IconSecondSkill != null)
                _m_IconSecondSkill.discardTexture();
            if (_m_ApparatusIcon != null)
                _m_ApparatusIcon.discardTexture();
            if (boxIcon != null)
                boxIcon.discardTexture();
            if (boxRewardItemList != null)
            {
                for (int i = 0; i < boxRewardItemList.Count; i++)
                {
                    boxRewardItemList[i].resetWnd();
                }
            }
        }

        protected override void _onDiscard()
        {
            // Each wrapper is discarded before its list is cleared; nulling the sprite wrappers
            // below makes the null checks in _onReset skip them afterwards.
            for (int i = 0; i < _gUIWndArrangeTeamItemList.Count; ++i)
            {
                _gUIWndArrangeTeamItemList[i].discard();
            }
            _gUIWndArrangeTeamItemList.Clear();
            for (int i = 0; i < _gUIWndArrangeHeroItemList.Count; ++i)
            {
                _gUIWndArrangeHeroItemList[i].discard();
            }
            _gUIWndArrangeHeroItemList.Clear();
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
            if (_m_ApparatusIcon != null)
            {
                _m_ApparatusIcon.discard();
                _m_ApparatusIcon = null;
            }
            if (boxIcon != null)
            {
                boxIcon.discard();
                boxIcon = null;
            }
            if (boxRewardItemList != null)
            {
                for (int i = 0; i < boxRewardItemList.Count; i++)
                {
                    boxRewardItemList[i].discard();
                }
                boxRewardItemList.Clear();
            }
            boxRewardGoList.Clear();
        }
        //------Hotfix-----//
        private void InitInfoShow()
        {
            // Each team tab gets its own index, then the selected team's info is loaded and the
            // hero, box and button views are redrawn from it.
            for (int i = 0; i < wnd.GUIMonoArrangeTeamItemList.Count; ++i)
            {
                _gUIWndArrangeTeamItemList[i].InitInfoShow(i);
            }
            _teamInfo = BattleTeamMgr.instance.GetBattleTeamInfo(_selectTeam);
            RefreshHeroInfo();
            RefreshBoxReward();
            RefreshBtn();
        }

        /// <summary>
        /// Maps the march state to buttons: Visiting allows retreat and check, None allows visit
        /// and edit, and any other state leaves only check, so a team already marching elsewhere
        /// cannot be sent or edited here.
        /// </summary>
        private void RefreshBtn()
        {
            if (_teamInfo.MarchingStatu == MarchingStatus.Visiting)
            {
                ALUGUICommon.setGameObjEnable(wnd.visitBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.editorBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.retreatBtn, true);
                ALUGUICommon.setGameObjEnable(wnd.checkBtn, true);
            }
            else if (_teamInfo.MarchingStatu == MarchingStatus.None)
            {
                ALUGUICommon.setGameObjEnable(wnd.visitBtn, true);
                ALUGUICommon.setGameObjEnable(wnd.editorBtn, true);
                ALUGUICommon.setGameObjEnable(wnd.retreatBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.checkBtn, false);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.visitBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.editorBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.retreatBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.checkBtn, true);
            }
        }

        private void RefreshHeroInfo()
        {
            // The saved visibility preference applies only while the team is idle or visiting; in
            // any other state the arms panels are forced hidden.
            if (_teamInfo.MarchingStatu == MarchingStatus.None || _teamInfo.MarchingStatu == MarchingStatus.Visiting)
            {
                isShowArms = SettingMgr.instance.isVisitShow;
            }
            else
            {
                isShowArms = false;
            }
            RefreshShowArms();
            // HeroList is indexed by slot position, so it needs at least as many entries as there
            // are hero slots.
            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; ++i)
            {
                _gUIWndArrangeHeroItemList[i].InitInfoShow(_teamInfo.HeroList[i], i);
                _gUIWndArrangeHeroItemList[i].SetArmsData(worldCityInfo.refData);
            }
            //技能
            BaseBuildingModel petSchoolModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
            // A missing PetSchool building locks both skills; otherwise each slot unlocks once the
            // building level reaches its configured level.
            bool canUseFirstSkill = petSchoolModel != null && petSchoolModel.Level >= _m_Skill1LockLevel;
            bool canUseSecondSkill = petSchoolModel != null && petSchoolModel.Level >= _m_Skill2LockLevel;
            ALUGUICommon.setGameObjEnable(wnd.BtnLockSkill1, !canUseFirstSkill);
            ALUGUICommon.setGameObjEnable(wnd.BtnLockSkill2, !canUseSecondSkill);
            // A skill id of 0 means the slot is empty, so the skill panel needs both the unlock
            // and an assigned id.
            ALUGUICommon.setGameObjEnable(wnd.goSkill1, canUseFirstSkill && _teamInfo.WarSkillArrange1 != 0);
            ALUGUICommon.setGameObjEnable(wnd.goSkill2, canUseSecondSkill && _teamInfo.WarSkillArrange2 != 0);
            if (canUseFirstSkill && _teamInfo.WarSkillArrange1 != 0)
            {
                AstrologyItemModel astroModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(_teamInfo.WarSkillArrange1);
                ScienceIconModel iconModel = astroModel.GetIconModel();
                _m_IconFirstSkill.setTexture(iconModel.IconMainId, iconModel.IconSubId);
                // The label concatenates the localized level prefix, the current level number and
                // the localized skill name.
                ALUGUICommon.setLabelTxt(wnd.txtSkill1, StringUtil.StringBuild(new object[] { SLGLanguageSqlite.instance.GetLanguage("Level1"), iconModel.CurrentLevel, SLGLanguageSqlite.instance.GetLanguage(iconModel.Name) }));
            }
            if (canUseSecondSkill && _teamInfo.WarSkillArrange2 != 0)
            {
                AstrologyItemModel astroModel = AstrologyModel.instance.GetAstrologyItemModelBySciencId(_teamInfo.WarSkillArrange2);
                ScienceIconModel iconModel = astroModel.GetIconModel();
                _m_IconSecondSkill.setTexture(iconModel.IconMainId, iconModel.IconSubId);
                ALUGUICommon.setLabelTxt(wnd.txtSkill2, StringUtil.StringBuild(new object[] { SLGLanguageSqlite.instance.GetLanguage("Level1"), iconModel.CurrentLevel, SLGLanguageSqlite.instance.GetLanguage(iconModel.Name) }));
            }
            //兵器
            BaseBuildingModel ordnanceFactoryModel = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
            // The lock overlay shows until the Ordnance building exists at level 1 or higher; the
            // empty or info panels are chosen independently by OrdnanceID, where 0 means none
            // equipped.
            bool canShowMyApparatus = ordnanceFactoryModel != null && ordnanceFactoryModel.Level >= 1;
            ALUGUICommon.setGameObjEnable(wnd.goApparatusNull, _teamInfo.OrdnanceID == 0);
            ALUGUICommon.setGameObjEnable(wnd.goApparatusInfo, _teamInfo.OrdnanceID != 0);
            ALUGUICommon.setGameObjEnable(wnd.goApparatusLock, !canShowMyApparatus);
            if (_teamInfo.OrdnanceID != 0)
            {
                ApparatusItemModel apparatusModel = ApparatusModel.instance.GetApparatusByType(_teamInfo.OrdnanceID);
                ArmyApparatus apparatus = apparatusModel.RefData;
                Actor actor = ActorTable.ActorsByKey(apparatus.ActorId);
                string levelStr;
                // A "+N" suffix coloured by quality appears only for enhancement levels above 0;
                // level 0 leaves the label empty.
                if (apparatusModel.RefData.AppLv > 0)
                {
                    levelStr = TransitionUtil.GetQualityString(apparatusModel.RefData.AppQuality, StringUtil.StringBuild(new object[] { "+", apparatusModel.RefData.AppLv }));
                }
                else
                {
                    levelStr = string.Empty;
                }
                ALUGUICommon.setLabelTxt(wnd.txtApparatusName, TransitionUtil.GetQualityString(apparatusModel.RefData.AppQuality, SLGLanguageSqlite.instance.GetLanguage(apparatusModel.RefData.Appname)));
                ALUGUICommon.setLabelTxt(wnd.txtApparatusLvl, levelStr);
                // The apparatus icon comes from the actor record the apparatus refers to, not from
                // the apparatus data itself.
                RefIcon.SetIcon(_m_ApparatusIcon, actor.Icon.Value.MainId, actor.Icon.Value.SubId);
            }
        }

        private void RefreshBoxReward()
        {
            // The blessing rate is a fraction where 1 means 100%. It adds a guild-owner bonus, 1
            // for an active visit buff, and, per hero, each attribute the city lists as a visit
            // ability scaled by the city-type ratio.
            float totalBlessingRate = 0;
            //城主加成
            if (worldCityInfo.ownGuildId != 0 && worldCityInfo.ownGuildId == CharacterMgr.instance.GuildId)
            {
                totalBlessingRate += GeneralTable.Instance.VisitSeizePer;
            }
            if (CharacterMgr.instance.GetCountNum(CounterTypeEnum.WorldCityVisitBuff) > 0)
            {
                totalBlessingRate += 1;
            }
            for (int i = 0; i < _teamInfo.HeroList.Count; ++i)
            {
                // Empty hero slots (HeroID 0) add nothing.
                if (_teamInfo.HeroList[i].HeroID == 0) continue;
                BoHeroAttribute attr = BizHero.GetBoHeroAttribute(_teamInfo.HeroList[i].HeroID);
                // CityType is 1-based, so type 2 reads ratio index 1. The table value is in
                // ten-thousandths: a ratio of 50 gives 0.005, so a hero with Charm 100 in a charm
                // city adds 0.5 (50%).
                float bRatio = GeneralTable.Instance.VisitCityRatio((sbyte)worldCityInfo.refData.CityType - 1) / 10000f;
                for (int j = 0; j < worldCityInfo.refData.VisitAbilityLength; ++j)
                {
                    switch (worldCityInfo.refData.VisitAbility(j))
                    {
                        case EnumAttribute.charm:
                            totalBlessingRate += attr.Charm * bRatio;
                            break;
                        case EnumAttribute.intellect:
                            totalBlessingRate += attr.Intellect * bRatio;
                            break;
                        case EnumAttribute.physique:
                            totalBlessingRate += attr.Physique * bRatio;
                            break;
                        case EnumAttribute.strength:
                            totalBlessingRate += attr.Strength * bRatio;
                            break;
                    }
                }
            }
            // The percent is truncated, not rounded: a rate of 1.234 shows "123%".
            ALUGUICommon.setLabelTxt(wnd.boxRateTxt, (int)(totalBlessingRate * 100) + "%");
            ALUGUICommon.setLabelTxt(wnd.boxNameTxt, GuiWndVisitTeam.GetVisitBoxName(totalBlessingRate));
            boxIcon.setTexture(GuiWndVisitTeam.GetVisitBoxIcom(totalBlessingRate));
            // The box tier index derived from the rate selects which reward row of the city is
            // shown; its name and icon use the same rate.
            var reward = RewardTable.RewardsByKey(worldCityInfo.refData.VisitRewards(GuiWndVisitTeam.GetVisitBoxIndex(totalBlessingRate)));
            for (int i = 0; i < boxRewardItemList.Count; i++)
            {
                // Slots beyond the reward's item count are hidden, so fewer rewards than slots
                // leaves blanks hidden rather than stale.
                if (i < reward.RewardItemLength)
                {
                    boxRewardItemList[i].SetItemData(new ItemReward(reward.RewardItem(i).Value.ItemList, 1), false, false, true);
                    boxRewardItemList[i].showWnd();
                }
                else
                {
                    boxRewardItemList[i].hideWnd();
                }
            }
            // The rate is spread across the sliders, each holding at most 1. For a rate of 2.3 and
            // three sliders the values are 1, 1 and about 0.3; exactly 1.0 fills only the first.
            // Any rate beyond the slider count is not shown.
            for (int i = 0; i < wnd.boxRateSldArray.Length; i++)
            {
                if (totalBlessingRate > 1)
                {
                    wnd.boxRateSldArray[i].value = 1;
                    totalBlessingRate--;
                }
                else
                {
                    wnd.boxRateSldArray[i].value = totalBlessingRate;
                    totalBlessingRate = 0;
                }
            }
        }

        private void MarchCityVisitCancleCallBack()
        {
            // Called after a retreat request and only shows a localized confirmation tip.
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Visitretreat"));
        }

        //--------------------窗体按钮点击--------------------//
        private void BtnClosedOnClick(GameObject _go)
        {
            OnReturn();
        }

        private void OnClickVisitBtn(GameObject _go)
        {
            // A team without heroes cannot be sent; the player gets a tip and no request is made.
            if (_teamInfo.GetBattleTeamHeroCount() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("TeamNoHero"));
                return;
            }
            // The request carries the city's sid and the selected team index; the button state
            // changes later through march-stage messages.
            WorldMapMgr.instance.RequestMarchCityVisit(worldCityInfo.sid, _selectTeam);
        }

        private void OnClickEditorBtn(GameObject _go)
        {
            // The editor receives the city, the current team and a callback that reports the team
            // it ended on.
            SLGBasicUIWnd<GuiWndVisitTeamEditor, GuiMonoVisitTeamEditor>.instance.ShowWin(worldCityInfo, _selectTeam, VisitTeamCallBack);
        }

        private void VisitTeamCallBack(int _teamID)
        {
            // Only the index is stored here. _teamInfo and the view are not reloaded by this
            // method.
            _selectTeam = _teamID;
        }

        private void OnClickRetreatBtn(GameObject _go)
        {
            // Retreat is addressed by the cached team info's index and reports through
            // MarchCityVisitCancleCallBack.
            WorldMapMgr.instance.RequestMarchCancle(_teamInfo.index, MarchCityVisitCancleCallBack);
        }

        private void OnClickCheckBtn(GameObject _go)
        {
            // The main window is shown first, then the world map is moved to the march target
            // coordinates taken from the server march info of the selected team.
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();
            var my = BattleTeamMgr.instance.GetMyMarchInfo(_selectTeam).SeverMarchInfo;
            Vector2 vec = new Vector2(my.getTargetX(), my.getTargetY());
            WorldMapMgr.instance.GoToCoordinate(vec);
        }

        private void OnClickSwitchBtn(GameObject _go)
        {
            // The toggle is saved so RefreshHeroInfo picks it up again for idle or visiting teams.
            isShowArms = !isShowArms;
            SettingMgr.instance.SetVisitShow(isShowArms);
            RefreshShowArms();
        }

        private void OnClickItem(GUIWndBackpackItem _item)
        {
            ItemToolTips.instance.ShowItemDetail(_item);
        }

        private void OnClickBoxBtn(GameObject _go)
        {
            // Toggles the reward panel; the raycaster setup is applied only when the panel becomes
            // visible.
            ALUGUICommon.setGameObjEnable(wnd.boxRewardGo, !wnd.boxRewardGo.activeSelf);
            if (wnd.boxRewardGo.activeSelf)
            {
                SetSLGGraphicRaycaster(boxRewardGoList, wnd.boxRewardGo);
            }
        }

        private void RefreshShowArms()
        {
            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; ++i)
            {
                // Hiding arms also closes the reward panel, and exactly one of the show and hide
                // texts is visible at a time.
                _gUIWndArrangeHeroItemList[i].SetArmsActive(isShowArms);
            }
            if (!isShowArms)
            {
                ALUGUICommon.setGameObjEnable(wnd.boxRewardGo, isShowArms);
            }
            ALUGUICommon.setGameObjEnable(wnd.boxShowTxt, !isShowArms);
            ALUGUICommon.setGameObjEnable(wnd.boxHideTxt, isShowArms);
        }

        //--------------------外部参数--------------------//
        public void OpenWnd(WorldCityInfo _worldCityInfo)
        {
            // worldCityInfo must be set before showWnd because the show path reads it; each open
            // starts again on team 0.
            worldCityInfo = _worldCityInfo;
            _selectTeam = 0;
            showWnd();
        }

    }
}
