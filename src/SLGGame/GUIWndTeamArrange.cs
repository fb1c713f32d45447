/*
 * Runs the team-arrangement window. It shows one selected battle team's heroes, war skills,
 * apparatus and totals, plus the action buttons its marching status allows, and turns button
 * clicks into requests to the battle-team and world-map managers. Showing the window selects team
 * 0 and subscribes to the selection and march-stage messages and the soldier-change event; hiding
 * it removes exactly those subscriptions, so the two lists must stay paired. The cached _teamInfo
 * is the shared state: InitInfoShow and UpdateTeamArrangeselect reload it, and every Refresh
 * method and click handler reads it. Auto supply works out per-hero soldier counts in reusable
 * collections before sending one request.
 */
#region using
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using GC2GS;
using GarvaFen;
using SLGGame.RefData;
#endregion

namespace SLGGame
{
    public partial class GUIWndTeamArrange : SLGBasicUIWnd<GUIWndTeamArrange, GUIMonoTeamArrange>
    {
        #region constructor
        /// <summary>
        /// Builds the window on the NORMAL layer. The collections are created once here and reused:
        /// auto supply clears and refills them on every click instead of allocating new ones.
        /// </summary>
        public GUIWndTeamArrange() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            _gUIWndArrangeTeamItemList      = new List<GUIWndArrangeTeamItem>();                
            _gUIWndArrangeHeroItemList      = new List<GUIWndArrangeHeroItem>();
            // Filled by the battle-team manager with soldiers of each army type held outside any
            // team. Auto supply adds these counts into the team counts.
            _m_BackupsCanUseArmy            = new Dictionary<int, int>();
            // Army type to soldiers still free to hand out during auto supply. It starts as the
            // team's own count plus any matching backup count, and goes down as soldiers are
            // assigned. GetTeamCanUseArm and SetTeamCanUseArm read and change it.
            _m_TeamCanUseArmy               = new Dictionary<int, int>();
            // Snapshot of the keys of _m_TeamCanUseArmy, so the dictionary's values can be
            // rewritten while the keys are looped over.
            _m_Keys                         = new List<int>();
            // One entry per hero that has an id, holding actor id, army type and the soldier
            // quantity to request. It is sent as a whole to RequestAutoSetActorSoldiers.
            _m_AllotSoliderInfoList         = new List<GC2GS_ActorSoldierInfo>();
        }
        #endregion

        #region override function from SLGBasicUIWnd
        /// <summary>
        /// Asset path and object name used by the base class to load this window's view.
        /// </summary>
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoTeamArrange.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoTeamArrange.objName;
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
        /// Runs once when the view is ready. It wires each button to its handler, wraps every team
        /// and hero slot view in a controller, and prepares the skill lock tips and icon sprites.
        /// </summary>
        protected override void _onWndInitDone()
        {
            //btn add listener
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnAutoSupply, BtnAutoSupplyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnLookForTeam, BtnLookForTeamClick);
            ALUGUICommon.combineBtnClick(wnd.btnGarrison, BtnGarrisonOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnLookForEndPos, BtnLookForOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSpeedUp, BtnSpeedUpOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSupply, BtnSupplyOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnTeamEdit, BtnTeamEditOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWithdrawGarrison, BtnWithdrawGarrisonOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnWithdraw, BtnWithdrawOnClick);

            //btn item
            for (int i = 0; i < wnd.GUIMonoArrangeTeamItemList.Count; i++)
            {
                // Wrappers are added in view order, so wrapper i belongs to team slot i.
                // StageChange and the garrison callbacks rely on this when they index the list by
                // team id or team index.
                _gUIWndArrangeTeamItemList.Add(new GUIWndArrangeTeamItem(wnd.GUIMonoArrangeTeamItemList[i]));
            }
            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; i++)
            {
                _gUIWndArrangeHeroItemList.Add(new GUIWndArrangeHeroItem(wnd.GUIMonoArrangeHeroItemList[i]));
            }

            //init
            _m_Skill1LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(0);
            _m_Skill2LockLevel = GeneralTable.Instance.AstrologyUnlockLevel(1);
            // The localized template receives the required level, so a level of 5 becomes the text
            // shown on the first lock button.
            _m_Skill1LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill1LockLevel);
            _m_Skill2LockTip = string.Format(SLGLanguageSqlite.instance.GetLanguage("AstrologyUnlock"), _m_Skill2LockLevel);
            ALUGUICommon.setLabelTxt(wnd.txtLockSkill1, _m_Skill1LockTip);
            ALUGUICommon.setLabelTxt(wnd.txtLockSkill2, _m_Skill2LockTip);

            _m_IconFirstSkill = new WCGGuiWndSprite(wnd.imgSkill1);
            _m_IconSecondSkill = new WCGGuiWndSprite(wnd.imgSkill2);
            _m_ApparatusIcon = new WCGGuiWndSprite(wnd.imgApparatusIcon);
            // Reusable goods record that RefreshGoods refills for each purchase message.
            _m_ShowGoodInfo = new GoodsInfo();
        }

        /// <summary>
        /// Starts each display on team 0 and fills every part through InitInfoShow before any
        /// message arrives.
        /// </summary>
        protected override void _onShowWnd()
        {
            _selectTeam = 0;

            InitInfoShow();
            // The broadcast comes before this window registers its own handler. The window's first
            // display comes from InitInfoShow above, not from UpdateTeamArrangeselect.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, _selectTeam);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeselect);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            // Subscribes AddSoldierCallBack to soldier changes. _onHideWnd removes it with -=, so
            // each show must be matched by a hide, or the callback would fire once per extra
            // subscription.
            Singleton<BattleTeamMgr>.instance.onActorSoldiersChg += AddSoldierCallBack;
        }

        /// <summary>
        /// Handles a march-stage change for any team. The action buttons are rebuilt only when the
        /// changed team is the one on screen, but that team's list item is updated either way. The
        /// item is found by using data.teamId directly as the list index.
        /// </summary>
        private void StageChange(object _objs)
        {
            SlgMsgMarchMyStageChg data = (SlgMsgMarchMyStageChg)_objs;

            if (data.teamId == _selectTeam)
            {
                RefreshTeamStage();
            }

            _gUIWndArrangeTeamItemList[data.teamId].StageChange();
        }

        /// <summary>
        /// Undoes every registration made in _onShowWnd and clears each team slot's shown state, so
        /// a hidden window reacts to no more messages.
        /// </summary>
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_ARRANGESELECT, UpdateTeamArrangeselect);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSTAGECHG, StageChange);
            Singleton<BattleTeamMgr>.instance.onActorSoldiersChg -= AddSoldierCallBack;

            for (int i = 0; i < wnd.GUIMonoArrangeTeamItemList.Count; i++)
            {
                _gUIWndArrangeTeamItemList[i].ResetInfo();
            }
        }

        /// <summary>
        /// The team id passed in is not used. Any soldier change refreshes the totals of the cached
        /// _teamInfo and every hero row's troop count.
        /// </summary>
        private void AddSoldierCallBack(int _teamID)
        {
            RefreshTeamAttribute();

            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; i++)
            {
                _gUIWndArrangeHeroItemList[i].RefreshTroops();
            }
        }

        /// <summary>
        /// The message carries the new team index as a boxed int. The team info is fetched again
        /// from the manager before the three refreshes, because each refresh reads only _teamInfo.
        /// </summary>
        private void UpdateTeamArrangeselect(object _objs)
        {
            _selectTeam = (int)_objs;
            _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_selectTeam);

            RefreshHeroInfo();
            RefreshTeamAttribute();
            RefreshTeamStage();
        }

        /// <summary>
        /// Releases the loaded textures but keeps the sprite wrappers, so the window can load icons
        /// again later. _onDiscard also discards the wrappers and sets them to null.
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
            if (_m_ApparatusIcon != null)
            {
                _m_ApparatusIcon.discardTexture();
            }
        }

        /// <summary>
        /// Final teardown. It discards each slot controller and each sprite wrapper and clears or
        /// nulls the references. After this, _onWndInitDone must run again before the window can be
        /// used.
        /// </summary>
        protected override void _onDiscard()
        {
            for (int i = 0; i < _gUIWndArrangeTeamItemList.Count; i++)
            {
                _gUIWndArrangeTeamItemList[i].discard();
            }
            _gUIWndArrangeTeamItemList.Clear();

            for (int i = 0; i < _gUIWndArrangeHeroItemList.Count; i++)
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
        }
        #endregion

        #region event response
        /// <summary>
        /// Lets each team slot draw itself with its own index, then loads the selected team and
        /// refreshes heroes, totals and action buttons in the same order UpdateTeamArrangeselect
        /// uses.
        /// </summary>
        private void InitInfoShow()
        {
            for (int i = 0; i < wnd.GUIMonoArrangeTeamItemList.Count; i++)
            {
                _gUIWndArrangeTeamItemList[i].InitInfoShow(i);
            }

            _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_selectTeam);
            RefreshHeroInfo();
            RefreshTeamAttribute();
            RefreshTeamStage();
        }

        /// <summary>
        /// Draws the hero rows, the two war skill slots and the apparatus slot of _teamInfo.
        /// HeroList is read by row index, so it needs at least as many entries as there are hero
        /// rows.
        /// </summary>
        private void RefreshHeroInfo()
        {
            for (int i = 0; i < wnd.GUIMonoArrangeHeroItemList.Count; i++)
            {
                _gUIWndArrangeHeroItemList[i].InitInfoShow(_teamInfo.HeroList[i], i);
            }

            // A skill counts as unlocked only when the pet school exists and its level reaches the
            // matching lock level. Example: lock levels 5 and 10 and a school at level 7 unlock
            // skill 1, while skill 2 keeps its lock button shown.
            var PetSchoolInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);
            // Skill 1
            bool hasFirstSkillUnlock = (PetSchoolInfo != null && PetSchoolInfo.Level >= _m_Skill1LockLevel);
            // Skill 2
            bool hasSecondSkillUnlock = (PetSchoolInfo != null && PetSchoolInfo.Level >= _m_Skill2LockLevel);

            ALUGUICommon.setGameObjEnable(wnd.BtnLockSkill1, !hasFirstSkillUnlock);
            ALUGUICommon.setGameObjEnable(wnd.BtnLockSkill2, !hasSecondSkillUnlock);
            // A skill panel appears only when the skill is unlocked and a skill id is set. An id
            // of 0 means no skill is arranged, so the panel stays hidden.
            ALUGUICommon.setGameObjEnable(wnd.goSkill1, hasFirstSkillUnlock && _teamInfo.WarSkillArrange1 != 0);
            ALUGUICommon.setGameObjEnable(wnd.goSkill2, hasSecondSkillUnlock && _teamInfo.WarSkillArrange2 != 0);

            // Init Skill1
            if (hasFirstSkillUnlock && _teamInfo.WarSkillArrange1 != 0)
            {
                AstrologyItemModel astrologyItemModel = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_teamInfo.WarSkillArrange1);
                ScienceIconModel model = astrologyItemModel.GetIconModel();
                // The icon and the "level + name" text come from the astrology item found by the
                // arranged science id.
                _m_IconFirstSkill.setTexture(model.IconMainId, model.IconSubId);

                ALUGUICommon.setLabelTxt(wnd.txtSkill1, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1") , model.CurrentLevel ,SLGLanguageSqlite.instance.GetLanguage(model.Name)));
            }

            // Init Skill2
            if (hasSecondSkillUnlock && _teamInfo.WarSkillArrange2 != 0)
            {
                AstrologyItemModel astrologyItemModel = Singleton<AstrologyModel>.instance.GetAstrologyItemModelBySciencId(_teamInfo.WarSkillArrange2);
                ScienceIconModel model = astrologyItemModel.GetIconModel();
                _m_IconSecondSkill.setTexture(model.IconMainId, model.IconSubId);

                ALUGUICommon.setLabelTxt(wnd.txtSkill2, StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), model.CurrentLevel, SLGLanguageSqlite.instance.GetLanguage(model.Name)));
            }

            // Init Apparatus
            var OrdnanceInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);
            // The lock cover is hidden once the ordnance building exists at level 1 or more. The
            // info panel below depends only on whether an ordnance id is set, not on this lock.
            var hasApparatus = (OrdnanceInfo != null && OrdnanceInfo.Level >= 1);
            ALUGUICommon.setGameObjEnable(wnd.goApparatusLock, !hasApparatus);
            ALUGUICommon.setGameObjEnable(wnd.goApparatusInfo, !(_teamInfo.OrdnanceID == 0));

            if (_teamInfo.OrdnanceID != 0)
            {
                var apparatusData = Singleton<ApparatusModel>.instance.GetApparatusByType(_teamInfo.OrdnanceID);
                var apparatusRefData = apparatusData.RefData;
                var actorRefData = ActorTable.ActorsByKey(apparatusRefData.ActorId);

                // A level suffix appears only above level 0. Level 3 gives "+3", coloured by the
                // apparatus quality. Level 0 gives an empty label.
                string levelStr = (apparatusData.RefData.AppLv > 0) ? TransitionUtil.GetQualityString(apparatusData.RefData.AppQuality, StringUtil.StringBuild("+", apparatusData.RefData.AppLv)) : string.Empty;

                ALUGUICommon.setLabelTxt(wnd.txtApparatusName, TransitionUtil.GetQualityString(apparatusData.RefData.AppQuality, SLGLanguageSqlite.instance.GetLanguage(apparatusData.RefData.Appname)));
                ALUGUICommon.setLabelTxt(wnd.txtApparatusLvl, levelStr);
                // The icon comes from the actor row that the apparatus reference data points to,
                // not from the apparatus row itself.
                RefIcon.SetIcon(_m_ApparatusIcon, actorRefData.Icon.Value.MainId, actorRefData.Icon.Value.SubId);
            }
        }

        /// <summary>
        /// Shows the team's total troops, fighting power and weight taken from _teamInfo. It shows
        /// no new data unless _teamInfo has been fetched again.
        /// </summary>
        private void RefreshTeamAttribute()
        {
            ALUGUICommon.setLabelTxt(wnd.txtArmy, _teamInfo.TotalTroops);
            ALUGUICommon.setLabelTxt(wnd.txtPower, _teamInfo.FightingPower);
            ALUGUICommon.setLabelTxt(wnd.txtWeight, _teamInfo.TotalWeight);
        }

        /// <summary>
        /// Hides all nine action buttons first, then turns on the set for the current marching
        /// status. This way no button from the previously shown team or status stays visible. A
        /// status missing from the switch leaves every one of them hidden.
        /// </summary>
        private void RefreshTeamStage()
        {
            ALUGUICommon.setGameObjEnable(wnd.btnSpeedUp, false);
            ALUGUICommon.setGameObjEnable(wnd.btnLookForEndPos, false);
            ALUGUICommon.setGameObjEnable(wnd.btnWithdraw, false);
            ALUGUICommon.setGameObjEnable(wnd.btnWithdrawGarrison, false);
            ALUGUICommon.setGameObjEnable(wnd.btnTeamEdit, false);
            ALUGUICommon.setGameObjEnable(wnd.btnSupply, false);
            ALUGUICommon.setGameObjEnable(wnd.btnAutoSupply, false);
            ALUGUICommon.setGameObjEnable(wnd.btnGarrison, false);
            ALUGUICommon.setGameObjEnable(wnd.btnLookForTeam, false);

            // Each case lists the buttons allowed in that status. For example, a team in Garrison
            // can be edited, supplied or withdrawn from the wall but not sped up, while a Marching
            // team can be sped up, located, withdrawn or followed but not edited.
            switch (_teamInfo.MarchingStatu)
            {
                case MarchingStatus.None:
                case MarchingStatus.ArrivedHome:
                    {
                        //备战
                        ALUGUICommon.setGameObjEnable(wnd.btnTeamEdit, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnSupply, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnAutoSupply, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnGarrison, true);
                        break;
                    }
                case MarchingStatus.Collection:
                case MarchingStatus.Visiting:
                case MarchingStatus.DefendCity:
                    {
                        //采集、拜访、驻守城池
                        ALUGUICommon.setGameObjEnable(wnd.btnWithdraw, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnLookForEndPos, true);
                        break;
                    }
                case MarchingStatus.Garrison:
                    {
                        //驻守城墻
                        ALUGUICommon.setGameObjEnable(wnd.btnTeamEdit, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnWithdrawGarrison, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnAutoSupply, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnSupply, true);
                        break;
                    }
                case MarchingStatus.Marching:
                    {
                        //攻击、掠夺目标
                        ALUGUICommon.setGameObjEnable(wnd.btnSpeedUp, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnLookForEndPos, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnWithdraw, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnLookForTeam, true);
                        break;
                    }
                case MarchingStatus.BackCity:
                    {
                        //返回城池
                        ALUGUICommon.setGameObjEnable(wnd.btnSpeedUp, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnLookForEndPos, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnLookForTeam, true);
                        break;
                    }
                case MarchingStatus.DefendFriend:
                    {
                        //守护
                        ALUGUICommon.setGameObjEnable(wnd.btnLookForEndPos, true);
                        ALUGUICommon.setGameObjEnable(wnd.btnWithdraw, true);
                        break;
                    }
            }

            //主线剧情调转
            if (Singleton<WorldMapResource>.instance.simulateMarch != null && Singleton<WorldMapResource>.instance.simulateMarch.teamId == _teamInfo.index)
            {
                ALUGUICommon.setGameObjEnable(wnd.btnSpeedUp, false);
                ALUGUICommon.setGameObjEnable(wnd.btnLookForEndPos, false);
                ALUGUICommon.setGameObjEnable(wnd.btnWithdraw, false);
            }
        }

        /// <summary>
        /// Returns the soldiers still free for an army type in the current auto-supply pass. A type
        /// not in the dictionary gives 0, which the auto-supply loops treat as "nothing to give".
        /// </summary>
        public int GetTeamCanUseArm(int _armyID)
        {
            int result = 0;
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                result = _m_TeamCanUseArmy[_armyID];
            }

            return result;
        }

        /// <summary>
        /// Subtracts assigned soldiers from the free pool of a type. A type not in the dictionary
        /// is ignored rather than added. The value is not floored at 0, so callers only pass
        /// amounts they have checked against GetTeamCanUseArm.
        /// </summary>
        public void SetTeamCanUseArm(int _armyID, int _num)
        {
            if (_m_TeamCanUseArmy.ContainsKey(_armyID))
            {
                _m_TeamCanUseArmy[_armyID] = _m_TeamCanUseArmy[_armyID] - _num;
            }
        }

        /// <summary>
        /// Called after the wall garrison request. It redraws the action buttons and the team's
        /// slot item, found by using _teamInfo.index as the list index, then shows a success tip.
        /// </summary>
        private void GarrisonWallCallBack()
        {
            RefreshTeamStage();
            _gUIWndArrangeTeamItemList[_teamInfo.index].StageChange();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("GarrisonSucceed"));
        }

        private void WithdrawGarrisonWallCallBack()
        {
            RefreshTeamStage();
            _gUIWndArrangeTeamItemList[_teamInfo.index].StageChange();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CancelGarrisonSucceed"));
        }

        /// <summary>
        /// Same refresh as WithdrawGarrisonWallCallBack, used after a non-marching team is recalled
        /// through RequestMarchCancle.
        /// </summary>
        private void WorldCityWithdrawWallCallBack()
        {
            RefreshTeamStage();
            _gUIWndArrangeTeamItemList[_teamInfo.index].StageChange();
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CancelGarrisonSucceed"));
        }
        #endregion

        #region BtnClickFunc

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }
        /// <summary>
        /// 一键布兵.
        /// </summary>
        /// <param name="_go"></param>
        private void BtnAutoSupplyOnClick(GameObject _go)
        {
            // Auto supply runs only for a team that is free of marching; otherwise the team's
            // status tip is shown and nothing is computed.
            if(!_teamInfo.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_teamInfo.GetMarchingStatusTip()));
                return;
            }

            // All four working collections are cleared, so leftover counts from a previous click
            // cannot be handed out again.
            _m_BackupsCanUseArmy.Clear();
            _m_TeamCanUseArmy.Clear();
            _m_AllotSoliderInfoList.Clear();
            _m_Keys.Clear();

            //获取背包内可拿兵数,与军队内可拿兵数相加得到总可拿兵数
            Singleton<BattleTeamMgr>.instance.GetBackupsCanUseArmy(_teamInfo.index, ref _m_BackupsCanUseArmy);
            // The backup counts are added only for army types that already appear among the team's
            // own usable types; a type found only in the backups is not counted. Example: team 10
            // and backup 30 of type 5 give a pool of 40.
            Singleton<BattleTeamMgr>.instance.GetTeamCanUseArmy(_teamInfo.index, ref _m_TeamCanUseArmy);
            _m_Keys.AddRange(_m_TeamCanUseArmy.Keys);
            for (var i = 0; i < _m_Keys.Count; i++)
            {
                if (_m_BackupsCanUseArmy.ContainsKey(_m_Keys[i]))
                {
                    _m_TeamCanUseArmy[_m_Keys[i]] = _m_TeamCanUseArmy[_m_Keys[i]] + _m_BackupsCanUseArmy[_m_Keys[i]];
                }
            }
            //遍历该队英雄，按英雄所属兵种先各分配一个兵，添加到拿兵链表中
            for (var i = 0; i < _teamInfo.HeroList.Count; i++)
            {
                // Heroes with id 0 are empty seats and get no entry. Each real hero gets an entry
                // of its army type, and one soldier when its pool is not empty, so every such hero
                // leads at least one soldier before larger shares are handed out.
                if (_teamInfo.HeroList[i].HeroID != 0)
                {
                    var armyType = _teamInfo.HeroList[i].ArmyType;
                    var heroInfo = new GC2GS_ActorSoldierInfo();
                    heroInfo.setActorId(_teamInfo.HeroList[i].HeroID);
                    heroInfo.setType(armyType);
                    var teamCanUseArmNum = GetTeamCanUseArm(armyType);
                    if (teamCanUseArmNum != 0)
                    {
                        heroInfo.setQuanity(1);
                        SetTeamCanUseArm(armyType, 1);
                    }
                    _m_AllotSoliderInfoList.Add(heroInfo);
                }

            }
            //把剩余可以拿兵的兵种分配给有带兵能力并且添加到链表中的英雄
            for (var i = 0; i < _m_AllotSoliderInfoList.Count; i++)
            {
                // The second pass fills heroes in list order up to their troop cap. Continuing the
                // pool of 40 with two heroes capped at 25: the first pass leaves 38; hero one gets
                // min(25, 38+1) = 25 and the pool drops by 24 to 14; hero two gets min(25, 14+1) =
                // 15 and the pool reaches 0.
                var armTye = _m_AllotSoliderInfoList[i].getType();
                var teamCanUseArmNum = GetTeamCanUseArm(armTye);
                if (teamCanUseArmNum == 0)
                {
                    continue;
                }
                var currNum = _m_AllotSoliderInfoList[i].getQuanity();
                var maxNum = Mathf.Min((int)HeroModule.BizHero.GetMaxTroops(_m_AllotSoliderInfoList[i].getActorId()), teamCanUseArmNum + currNum);
                _m_AllotSoliderInfoList[i].setQuanity(maxNum);
                SetTeamCanUseArm(armTye, maxNum - currNum);
            }

            // The request goes out only when at least one hero entry exists. The success tip is
            // shown when the request is sent, and no completion callback is passed.
            if (_m_AllotSoliderInfoList.Count != 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("OneKeySetSucceed"));
                Singleton<BattleTeamMgr>.instance.RequestAutoSetActorSoldiers(_teamInfo.index, _m_AllotSoliderInfoList, null);
            }

        }

        /// <summary>
        /// Closes the window, moves the map camera to where the selected team's march is now, and
        /// selects its marching ship. A team in the client-side simulated march is placed from
        /// WorldMapResource data; any other team is placed from the server march info.
        /// </summary>
        private void BtnLookForTeamClick(GameObject _go)
        {
            hideWnd();

            if (Singleton<WorldMapResource>.instance.simulateMarch != null && Singleton<WorldMapResource>.instance.simulateMarch.teamId == _selectTeam)
            {
                if (Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Marching || Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.BackCity)
                {
                    Vector2 posTarget = new Vector2(Singleton<WorldMapResource>.instance.simulateMarch.targetX, Singleton<WorldMapResource>.instance.simulateMarch.targetY);
                    Vector2 posCity = new Vector2(Singleton<WorldMapResource>.instance.simulateMarch.cityX, Singleton<WorldMapResource>.instance.simulateMarch.cityY);
                    // The elapsed time is clamped to 0, so a stage start later than the client
                    // clock leaves the ship at its start point instead of moving it backwards.
                    float time = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), Singleton<WorldMapResource>.instance.simulateTime);
                    time = Mathf.Max(0, time);
                    Vector2 centerPos = posTarget - posCity;
                    Vector2 dir = centerPos.normalized;
                    // The position is estimated as start + direction × seconds × speed / 1000.
                    // Example: a stageSpeed of 2000 and 10 seconds move the point 20 map units
                    // from the city toward the target.
                    posCity += dir * time * (Singleton<WorldMapResource>.instance.simulateMarch.stageSpeed / 1000.0f);
                    Singleton<WorldMapMgr>.instance.GoToCoordinate(posCity, false, true, false, 1);
                    GameObject marchingPathGoCaheItem = MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(Singleton<CharacterMgr>.instance.PlayerId, _selectTeam);
                    if (marchingPathGoCaheItem != null)
                    {
                        var marchingPath = marchingPathGoCaheItem.GetComponent<MarchingPathMono>();
                        Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(marchingPath._CurShowShip);
                    }
                    else
                    {
                        // If the path object is not cached yet, the world map is given
                        // SetSelectMarchingAndStart to call once it has loaded, and that method
                        // repeats the lookup.
                        Singleton<WorldMapMgr>.instance.SetLoadedWorldMapCallBack(SetSelectMarchingAndStart);
                    }
                }
                return;
            }

            GC2GS_MyWorldMarchInfo marchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(_selectTeam).SeverMarchInfo;
            MarchingStatus marchStatus = (MarchingStatus)marchInfo.getStageType();
            switch (marchStatus)
            {
                case MarchingStatus.Marching:
                case MarchingStatus.BackCity:
                    {
                        Vector2 posCity = new Vector2(marchInfo.getCityX(), marchInfo.getCityY());
                        Vector2 posTarget = new Vector2(marchInfo.getTargetX(), marchInfo.getTargetY());

                        var endPos = marchStatus == MarchingStatus.Marching ? posTarget : posCity;
                        // For Marching, the ship travels from the city to the target. For
                        // BackCity, it travels from the stage start point back to the city,
                        // because the return begins wherever the previous stage ended.
                        var startPos = marchStatus == MarchingStatus.Marching ? posCity : new Vector2(marchInfo.getStageStartX(), marchInfo.getStageStartY());
                        float time = (float)TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(), TimeUtil.GetDataTime(marchInfo.getStageStartTm()));
                        time = Mathf.Max(0, time);
                        var centerPos = endPos - startPos;
                        Vector2 dir = centerPos.normalized;
                        startPos = startPos + dir * time * (marchInfo.getStageSpeed() / 1000.0f);
                        Singleton<WorldMapMgr>.instance.GoToCoordinate(startPos, false, true, false, 1);
                        GameObject marchingPathGoCaheItem = MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(marchInfo.getUid(), marchInfo.getTeamId());
                        if (marchingPathGoCaheItem != null)
                        {
                            var marchingPath = marchingPathGoCaheItem.GetComponent<MarchingPathMono>();
                            Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(marchingPath._CurShowShip);
                        }
                        else
                        {
                            Singleton<WorldMapMgr>.instance.SetLoadedWorldMapCallBack(SetSelectMarchingAndStart);
                        }
                        // Other statuses fall out of the switch with no camera move, although the
                        // window was already hidden at the top.
                        break;
                    }
            }
        }

        /// <summary>
        /// Deferred half of BtnLookForTeamClick, run after the world map loads. It checks the
        /// simulated march and then the server march in the same order. If the path object is still
        /// missing it does nothing.
        /// </summary>
        private void SetSelectMarchingAndStart()
        {
            if (Singleton<WorldMapResource>.instance.simulateMarch != null && Singleton<WorldMapResource>.instance.simulateMarch.teamId == _selectTeam)
            {
                if (Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Marching || Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.BackCity)
                {
                    GameObject marchingPathGoCaheItem = MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(Singleton<CharacterMgr>.instance.PlayerId, _selectTeam);
                    if (marchingPathGoCaheItem != null)
                    {
                        var marchingPath = marchingPathGoCaheItem.GetComponent<MarchingPathMono>();
                        Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(marchingPath._CurShowShip);
                    }
                }
                return;
            }

            GC2GS_MyWorldMarchInfo marchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(_selectTeam).SeverMarchInfo;
            GameObject marchingPathGoInCacheItem = MarchingPathCacheMgr.instance.GetDicMarchingPathGoCacheItem(marchInfo.getUid(), marchInfo.getTeamId());
            if (marchingPathGoInCacheItem != null)
            {
                var marchingPath = marchingPathGoInCacheItem.GetComponent<MarchingPathMono>();
                Singleton<WorldMapMgr>.instance.SetSelectMarchingAndStart(marchingPath._CurShowShip);
            }
        }

        /// <summary>
        /// Sends the wall garrison request for the shown team. GarrisonWallCallBack redraws the
        /// buttons when the reply arrives.
        /// </summary>
        private void BtnGarrisonOnClick(GameObject _go)
        {
            Singleton<WorldMapMgr>.instance.RequestGarrisonWall(_teamInfo, GarrisonWallCallBack);
        }

        /// <summary>
        /// Hides the window and moves the camera to the march target from the server march info,
        /// whatever the stage.
        /// </summary>
        private void BtnLookForOnClick(GameObject _go)
        {
            hideWnd();

            GC2GS_MyWorldMarchInfo marchInfo = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(_selectTeam).SeverMarchInfo;
            Vector2 posTarget = new Vector2(marchInfo.getTargetX(), marchInfo.getTargetY());
            Singleton<WorldMapMgr>.instance.GoToCoordinate(posTarget, false, true, false, 1);
        }

        private void BtnSpeedUpOnClick(GameObject _go)
        {
            // Speed-up is allowed only while going out or coming back. The VIP table row for the
            // player's VIP level gives how many accelerations a march may use.
            if (_teamInfo.MarchingStatu == MarchingStatus.Marching || _teamInfo.MarchingStatu == MarchingStatus.BackCity)
            {
                var vipRef = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
                GC2GS_MyWorldMarchInfo info = Singleton<BattleTeamMgr>.instance.GetMyMarchInfo(_selectTeam).SeverMarchInfo;
                if (info == null) return;
                // vip 等级不足
                if (vipRef.VipMarchSpeedUpTimes <= info.getAcceleCount())
                {
                    string pushInfo = SLGLanguageSqlite.instance.GetLanguage("SpeedupMarchFail02");
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(pushInfo, () =>
                    {
                        SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd();
                    }, null, true);
                }
                else
                {
                    SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.MarchSpeedUp, new MarchInfo(info));
                }
            }
        }

        private void MarchAccelerateCallBack()
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MarchSpeedUpOk"));
        }

        /// <summary>
        /// Opens the manual allocation window for the selected team. Like auto supply, it refuses a
        /// team that is not free of marching and shows its status tip.
        /// </summary>
        private void BtnSupplyOnClick(GameObject _go)
        {
            if (!_teamInfo.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(_teamInfo.GetMarchingStatusTip()));
                return;
            }

            SLGBasicUIWnd<GUIWndTeamAllocate, GUIMonoTeamAllocate>.instance.ShowWnd(_selectTeam);
        }

        private void BtnTeamEditOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance.ShowWin(_teamInfo.index);            
        }

        /// <summary>
        /// Asks for confirmation before the request to withdraw the shown team from wall garrison.
        /// WithdrawGarrisonWallCallBack redraws the buttons after the reply.
        /// </summary>
        private void BtnWithdrawGarrisonOnClick(GameObject _go)
        {
            string pushInfo = SLGLanguageSqlite.instance.GetLanguage("ConfirmRetreat");

            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(pushInfo, () =>
            {
                Singleton<WorldMapMgr>.instance.RequestWithdrawGarrisonWall(_teamInfo.index, WithdrawGarrisonWallCallBack);
            }, null, true);
        }

        private void BtnWithdrawOnClick(GameObject _go)
        {
            // Cancelling an active march depends on how many of item 37 the player holds. With
            // none, the dialog leads to the shop window for the recall goods from the general
            // table; otherwise the dialog shows the item name and count.
            if (_teamInfo.MarchingStatu == MarchingStatus.Marching)
            {
                var itemCount = Singleton<ItemMgr>.instance.GetItemCount(37);
                var itemRef = ItemTable.ItemsByKey(37);
                if (itemCount < 1) //令牌数量不足时，出现购买令牌界面；
                {
                    string pushInfo = SLGLanguageSqlite.instance.getLanguage("CanceMarchFail", SLGLanguageSqlite.instance.getLanguage(itemRef.NameKey));
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(pushInfo, () =>
                    {
                        GoodsInfo info = new GoodsInfo();
                        info.goodsId = GeneralTable.Instance.RecallTokenGoodId;
                        info.SetGoods(GeneralTable.Instance.RecallTokenGoodId);
                        SLGBasicUIWnd<GUIWndRechargeShopItemUse, GUIMonoRechargeShopItemUse>.instance.OpenWindow(info, false);


                    }, null, true);
                }
                else
                {
                    string pushInfo = SLGLanguageSqlite.instance.getLanguage("ConfirmCanceMarch", SLGLanguageSqlite.instance.getLanguage(itemRef.NameKey), itemCount);
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(pushInfo, () =>
                    {
                        // The status is checked again inside the confirm action, because the march
                        // may have changed while the dialog was open. The cancel request is sent
                        // only if the team is still marching.
                        if (_teamInfo.MarchingStatu == MarchingStatus.Marching)
                        {
                            Singleton<WorldMapMgr>.instance.RequestMarchCancle(_teamInfo.index);
                        }

                    }, null, true);
                }
            }
            else
            {
                string pushInfo = SLGLanguageSqlite.instance.GetLanguage("ConfirmRetreat");
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(pushInfo, () =>
                {
                    // For any other status the same cancel request is used as a retreat, with
                    // WorldCityWithdrawWallCallBack to redraw the buttons. The action rechecks
                    // that the team has not started marching while the dialog was open.
                    if (_teamInfo.MarchingStatu != MarchingStatus.Marching)
                    {
                        Singleton<WorldMapMgr>.instance.RequestMarchCancle(_teamInfo.index, WorldCityWithdrawWallCallBack);
                    }
                }, null, true);
            }

        }
        #endregion

        #region msg react
        /// <summary>
        /// Shows the reward scene for a purchase message. The reused goods record is refilled from
        /// the goods id, and the reward count is the per-goods count times the shop's buy count, so
        /// 5 per pack bought 3 times gives 15.
        /// </summary>
        private void RefreshGoods(object _obj)
        {
            SlgMsgBuyGoods msg = (SlgMsgBuyGoods)_obj;

            _m_ShowGoodInfo.goodsId = msg.goodsId;
            _m_ShowGoodInfo.SetGoods(msg.goodsId);
            ItemReward _itemReward = new ItemReward(_m_ShowGoodInfo);
            _itemReward.count = _m_ShowGoodInfo.count * Singleton<ShopMgr>.instance.buyCount;
            _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(new List<ItemReward> { _itemReward });

        }
        #endregion
    }
}
