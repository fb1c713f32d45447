/*
 * Drives one slot of a team-detail panel, choosing what to show from the player level and the
 * slot's unlock level: a lock, an add button, or the assigned hero with name, stage, troop type,
 * count and fill bar. The constructor reads two unlock levels from GeneralTable, one for the slot
 * index and one for the index that GetPrepositionIndex picks. InitInfo must run before any click,
 * because it stores the team index and hero ID that the handlers use. In edit mode the item
 * listens for selected-slot messages. Its clicks send UPDATE_TEAM_SELECTOPENBATTLE with the slot
 * and hero, but only after IsMarchingFree passes for the team.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndTeamDetailItem : _ATALBasicUISubWnd<GUIMonoTeamDetailItem>
    {
        private WCGGuiWndSprite _m_ArmyFrame;
        private WCGGuiWndSprite _m_ArmyIcon;

        private GUIWndHeroIconItem gUIWndHeroIconItem;

        private GUITeamDetailMoveMono gUITeamDetailMoveMono;

        /// <summary>
        /// Assigned from TeamHeroInfo only when the slot is unlocked. 0 means the slot is empty,
        /// and SetArmsData does nothing while it is 0.
        /// </summary>
        private int heroID;
        /// <summary>
        /// Player level needed for this slot, read once from GeneralTable by wnd.index. The code
        /// tests it with &lt; for locked and with &gt;= for unlocked.
        /// </summary>
        private readonly int limitLevel;

        private readonly int _m_PrepositionLvl; // 位置的限制等级

        /// <summary>
        /// Team index passed to InitInfo. The click handlers use it to look the team up in
        /// BattleTeamMgr.
        /// </summary>
        private int selectTeam;

        public GUIWndTeamDetailItem(GUIMonoTeamDetailItem _wnd)
            : base(_wnd)
        {
            gUIWndHeroIconItem = new GUIWndHeroIconItem(_wnd.heroIconItem);
            limitLevel = GeneralTable.Instance.HeroUnlockLevel(wnd.index);
            var preposition = GetPrepositionIndex(wnd.index);
            _m_PrepositionLvl = GeneralTable.Instance.HeroUnlockLevel(preposition);
            _m_ArmyIcon = new WCGGuiWndSprite(wnd.imgArmyIcon);
            _m_ArmyFrame = new WCGGuiWndSprite(wnd.imgArmyFrame);

            // The drag helper is fetched only in edit mode, and InitInfo only uses it under the
            // same isCanEdit check.
            if (wnd.isCanEdit)
            {
                gUITeamDetailMoveMono = wnd.goHeroInfo.GetComponent<GUITeamDetailMoveMono>();
            }
        }

        protected override void _onWndInitDone()
        {
            // Message and button hooks are registered only for editable items, so read-only items
            // react neither to slot selection nor to clicks.
            if (wnd.isCanEdit)
            {
                SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, SelsetSlotChg);
                ALUGUICommon.combineBtnClick(wnd.btnLock, BtnLockOnClick);
                ALUGUICommon.combineBtnClick(wnd.btnAdd, BtnAddOnClick);
                ALUGUICommon.combineBtnClick(wnd.goHeroInfo, BtnHeroInfoeOnClick);
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Discards the sprite and hero icon wrappers, then drops the slot-selection listener.
        /// After this the wrappers are null, so InitInfo cannot be used on this item again.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_ArmyIcon != null) _m_ArmyIcon.discard();
            if (_m_ArmyFrame != null) _m_ArmyFrame.discard();
            if (gUIWndHeroIconItem != null)
            {
                gUIWndHeroIconItem.discard();
                gUIWndHeroIconItem = null;
            }

            _m_ArmyFrame = null;
            _m_ArmyIcon = null;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_TEAM_SELECTBATTLESLOT, SelsetSlotChg);
        }

        protected override void _onReset()
        {
            // Frees only the loaded textures. The sprite wrappers remain and are reused by the
            // next InitInfo.
            _m_ArmyIcon?.discardTexture();
            _m_ArmyFrame?.discardTexture();
        }

        /// <summary>
        /// Maps a slot index to the index whose unlock level controls the lock-level label. For
        /// example, slot 0 uses index 4 and slot 3 uses index 0, and any index outside 0–5 falls
        /// back to 0.
        /// </summary>
        private int GetPrepositionIndex(int _index)
        {
            var preposition = 0;
            switch (_index)
            {
                case 0:
                    preposition = 4;
                    break;
                case 1:
                    preposition = 1;
                    break;
                case 2:
                    preposition = 3;
                    break;
                case 3:
                    preposition = 0;
                    break;
                case 4:
                    preposition = 1;
                    break;
                case 5:
                    preposition = 2;
                    break;
            }
            return preposition;
        }

        private void SelsetSlotChg(object _objs)
        {
            // The payload is unboxed as an int slot index, and any other type throws
            // InvalidCastException. The frame is shown only when that slot equals this item's
            // index.
            if (wnd.goSelectFrame != null)
            {
                var slot = (int) _objs;
                ALUGUICommon.setGameObjEnable(wnd.goSelectFrame, wnd.index == slot);
            }
        }

        private void BtnHeroInfoeOnClick(GameObject _go)
        {
            // If the team is not marching-free, the hero is not opened. Instead the tip text comes
            // from the language key that GetMarchingStatusTip returns.
            var teamInfoMute = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);

            if (!teamInfoMute.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage(teamInfoMute.GetMarchingStatusTip()));
                return;
            }

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE,
                new SlgMsgTeamEdit(wnd.index, heroID));
        }

        private void BtnAddOnClick(GameObject _go)
        {
            // Checks run in order. First, a Barracks building must exist and be an
            // ArmyBuildingModel, otherwise the SetTeamMemberFail_1 tip shows. Next, the team must
            // be marching-free. Only then is the edit message sent, with hero ID 0.
            var armyBuilding =
                Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks) as ArmyBuildingModel;
            if (armyBuilding == null)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage("SetTeamMemberFail_1"));
                return;
            }

            var teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(selectTeam);
            if (!teamInfo.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.GetLanguage(teamInfo.GetMarchingStatusTip()));
                return;
            }

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTOPENBATTLE,
                new SlgMsgTeamEdit(wnd.index, 0));
        }

        private void BtnLockOnClick(GameObject _go)
        {
            // Does something only while the slot is still locked. The tip inserts limitLevel into
            // the localised ArrayUnlockTips format.
            if (Singleton<CharacterMgr>.instance.PlayerLevel < limitLevel)
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    string.Format(SLGLanguageSqlite.instance.GetLanguage("ArrayUnlockTips"), limitLevel));
        }

        public void InitInfo(TeamHeroInfo _info, int _selectTeam)
        {
            selectTeam = _selectTeam;

            // The selection frame starts hidden and is shown only by a later slot-selection
            // message.
            ALUGUICommon.setGameObjEnable(wnd.goSelectFrame, false);
            ALUGUICommon.setGameObjEnable(wnd.btnLock,
                Singleton<CharacterMgr>.instance.PlayerLevel < limitLevel);
            // This first pass shows btnAdd for any unlocked editable slot. The unlocked branch
            // below overrides it so the button shows only when the slot holds no hero.
            ALUGUICommon.setGameObjEnable(wnd.btnAdd,
                Singleton<CharacterMgr>.instance.PlayerLevel >= limitLevel && wnd.isCanEdit);
            ALUGUICommon.setGameObjEnable(wnd.teamDropMeMono,
                Singleton<CharacterMgr>.instance.PlayerLevel >= limitLevel && wnd.isCanEdit);
            // There are three outcomes, for example with limitLevel 10 and _m_PrepositionLvl 5. At
            // level 12 the hero or the add button shows. At level 7 the lock text shows with 10.
            // At level 3 the lock text is hidden.
            if (Singleton<CharacterMgr>.instance.PlayerLevel >= limitLevel)
            {
                heroID = _info.HeroID;
                ALUGUICommon.setGameObjEnable(wnd.goHeroInfo, heroID != 0);
                ALUGUICommon.setGameObjEnable(wnd.btnAdd, heroID == 0 && wnd.isCanEdit);
                if (wnd.isCanEdit) wnd.teamDropMeMono.InitInfo(wnd.index, _selectTeam, gUITeamDetailMoveMono);

                if (heroID != 0)
                {
                    var heroActor = ActorTable.ActorsByKey(heroID);
                    var heroInfo = BizHero.GetDataHero(heroID);

                    // The stage label is empty for a stage of 0 or less. Otherwise it is "+stage",
                    // formatted through GetHeroQualityString with the hero's quality.
                    var stageStr = heroInfo.RundStage <= 0
                        ? string.Empty
                        : TransitionUtil.GetHeroQualityString(heroActor.HeroQuality, "+" + heroInfo.RundStage);
                    ALUGUICommon.setLabelTxt(wnd.txtHeroClass, stageStr);
                    ALUGUICommon.setLabelTxt(wnd.txtHeroName,
                        TransitionUtil.GetHeroQualityString(heroActor.HeroQuality,
                            SLGLanguageSqlite.instance.GetLanguage(heroActor.Name)));
                    gUIWndHeroIconItem.SetItemInfo(heroInfo);

                    var armyTypeId = _info.ArmyType;
                    var armyActorRef = ActorTable.ActorsByKey(armyTypeId);
                    var soliderDoc = SoliderDocTable.SoliderDocsByKey(armyTypeId);
                    var science = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(
                        soliderDoc.LevelScienceId);
                    // The troop level comes from the science item named by the soldier doc's
                    // LevelScienceId. If there is no such item, or its level is 0, the label stays
                    // empty.
                    var armyLevel = science == null || science.RefData.ScienceLv == 0
                        ? string.Empty
                        : TransitionUtil.GetHeroQualityString(armyActorRef.HeroQuality, "+" + science.RefData.ScienceLv);
                    ALUGUICommon.setLabelTxt(wnd.txtArmyLevel, armyLevel);
                    ALUGUICommon.setLabelTxt(wnd.txtArmyNum, _info.ArmyQuanity);
                    _m_ArmyIcon.setTexture(armyActorRef.Icon.Value.MainId, armyActorRef.Icon.Value.SubId);
                    var frame = StringUtil.GetArmyFrameTexture(armyActorRef.HeroQuality);
                    _m_ArmyFrame.setTexture(frame.MainId, frame.SubId);

                    // totalNum is a float, so the ratio is not cut to an integer. For example, 300
                    // troops of 1200 gives 0.25, and a maximum of 0 gives Infinity or NaN.
                    float totalNum = BizHero.GetMaxTroops(heroID);
                    wnd.sldArmy.value = _info.ArmyQuanity / totalNum;

                    // The tip shows only when BattleTeamMgr reports no usable soldiers of this
                    // type and this slot also has zero troops.
                    if (wnd.goTips != null)
                        ALUGUICommon.setGameObjEnable(wnd.goTips,
                            Singleton<BattleTeamMgr>.instance.GetCanUseArmy(soliderDoc) <= 0 && _info.ArmyQuanity == 0);

                    if (wnd.soilerExhibitionPlane != null)
                        wnd.soilerExhibitionPlane.ShowSoilerExhibitionItem(_info.ArmyType);

                    // The drag helper gets the hero and team only for a filled slot in edit mode.
                    if (wnd.isCanEdit) gUITeamDetailMoveMono.InitInfo(heroID, selectTeam);
                }
            }
            else if (Singleton<CharacterMgr>.instance.PlayerLevel >= _m_PrepositionLvl)
            {
                ALUGUICommon.setGameObjEnable(wnd.txtLockLvl, true);
                ALUGUICommon.setLabelTxt(wnd.txtLockLvl,
                    StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage("Level1"), limitLevel));
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.txtLockLvl, false);
            }
        }

        public void SetArmsActive(bool _active)
        {
            ALUGUICommon.setGameObjEnable(wnd.armsGo, _active);
        }

        // 设置部队参数加成
        public void SetArmsData(GrandMapCity _refdata)
        {
            // Returns early for an empty slot and leaves the attribute rows as they were.
            if (heroID == 0) return;
            var info = BizHero.GetBoHeroAttribute(heroID);
            // Row i is shown and filled when i < VisitAbilityLength, otherwise it is hidden. With
            // 4 rows and 2 abilities, rows 0–1 are filled and rows 2–3 are hidden. The value and
            // name arrays must be at least as long as attributeGoArray.
            var tmpArrayLen = wnd.attributeGoArray.Length;
            for (var i = 0; i < tmpArrayLen; i++)
            {
                if (i < _refdata.VisitAbilityLength)
                {
                    ALUGUICommon.setGameObjEnable(wnd.attributeGoArray[i], true);
                    var _ability = _refdata.VisitAbility(i);
                    // Each value is cut to an int and its name is localised by the enum's name. An
                    // ability other than these four leaves the row visible with its earlier
                    // labels.
                    switch (_ability)
                    {
                        case EnumAttribute.charm:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], (int) info.Charm);
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i],
                                SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.charm.ToString()));
                            break;
                        case EnumAttribute.intellect:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], (int) info.Intellect);
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i],
                                SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.intellect.ToString()));
                            break;
                        case EnumAttribute.physique:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], (int) info.Physique);
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i],
                                SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.physique.ToString()));
                            break;
                        case EnumAttribute.strength:
                            ALUGUICommon.setLabelTxt(wnd.attributeValueTxtArray[i], (int) info.Strength);
                            ALUGUICommon.setLabelTxt(wnd.attributeNameTxtArray[i],
                                SLGLanguageSqlite.instance.GetLanguage(EnumAttribute.strength.ToString()));
                            break;
                    }
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.attributeGoArray[i], false);
                }
            }
        }
    }
}
