/*
 * Fills the player detail window with the lord's profile, city, military and red-point state, and
 * routes its buttons to other windows. _onWndInitDone wraps the image components in sprite helpers
 * and binds every button once. Each show refreshes the optional title icon, asks StrengthMgr for
 * the strength list, fills all sections through InitWnd and then subscribes five message handlers.
 * Those handlers rewrite single labels in place, and _onHideWnd removes them. _onReset releases
 * sprite textures but keeps the helpers, while _onDiscard discards the helpers and nulls the
 * fields.
 */
using System;
using UnityEngine;
using GarvaFen;
using SLGGame.RefData;
namespace SLGGame
{
    using System;
    using GarvaFen;

    public partial class GUIWndPlayerInfoDetail : SLGBasicUIWnd<GUIWndPlayerInfoDetail, GUIMonoPlayerInfoDetail>
    {

        /// <summary>
        /// Places the window on the NORMAL layer.
        /// </summary>
        public GUIWndPlayerInfoDetail() : base(EALUIWndLayer.NORMAL)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoPlayerInfoDetail.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoPlayerInfoDetail.objName;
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
        /// Runs before any show, so the sprite helpers created here already exist when InitWnd and
        /// the message handlers use them. If wnd is null the method returns early and no helper or
        /// button binding is made.
        /// </summary>
        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            // The title icon is optional in the prefab, so titleIcon can stay null; every later
            // use checks for null first.
            if (null != wnd.monoTitleIcon)
            {
                titleIcon = new GUIWndSubTitleIcon(wnd.monoTitleIcon);
            }
            headIcon = new WCGGuiWndSprite(wnd.playerInfoItem.headIcon);
            vipIcon = new WCGGuiWndSprite(wnd.playerInfoItem.vipIcon);
            militaryRankIcon = new WCGGuiWndSprite(wnd.militaryRankIconImg);
            militaryRankIconBg = new WCGGuiWndSprite(wnd.militaryRankIconBgImg);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.attributeLookBtn, _onClickAttributeLookBtn);
            ALUGUICommon.combineBtnClick(wnd.talentBtn, _onClickTalentBtn);
            ALUGUICommon.combineBtnClick(wnd.playerInfoItem.changeNameBtn, _onClickChangeNameBtn);
            ALUGUICommon.combineBtnClick(wnd.playerInfoItem.changeIconBtn, _onClickChangeIconBtn);
            ALUGUICommon.combineBtnClick(wnd.playerInfoItem.rankBtn, _onClickRankBtn);
            ALUGUICommon.combineBtnClick(wnd.playerInfoItem.settingBtn, _onClickSettingBtn);
            ALUGUICommon.combineBtnClick(wnd.militaryItem.militaryRankBtn, _onClickMilitaryRankBtn);
            ALUGUICommon.combineBtnClick(wnd.iteriorItem.strengthBtn, _onClickStrengthBtn);
            ALUGUICommon.combineBtnClick(wnd.helpBtn, OnClickHelpBtn);
        }

        /// <summary>
        /// Filling the labels through InitWnd before registering the handlers means the handlers
        /// only refresh a window that is already filled.
        /// </summary>
        protected override void _onShowWnd()
        {
            if (titleIcon != null)
            {
                titleIcon.showWnd();
                titleIcon.SetPointInfo(Singleton<CharacterMgr>.instance.PlayerId, true);
            }
            // InitIterior reads GetTotalPoint right away, so the strength label shows the value
            // held now. _onUpdatePlayerStrength rewrites it when UPDATE_PLAYER_STRENGTH arrives.
            Singleton<StrengthMgr>.instance.ReqStrengthList();
            InitWnd();
            SlgMsgSend.RegisterMsg(SlgMsgType.RECHANGE_HEADICON_CALLBACK, _onRechangeHeadIconCallBack);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_STRENGTH, _onUpdatePlayerStrength);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CREATE_NAME, _onUpdatePlayerName);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBlind);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_PLAYER_TOPPOWER, UpdateTopPower);
        }

        /// <summary>
        /// Removes every registration made in _onShowWnd with the same message type and handler,
        /// which keeps repeated show and hide cycles from piling up duplicate handlers.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (titleIcon != null)
            {
                titleIcon.hideWnd();
            }
            SlgMsgSend.UnregisterMsg(SlgMsgType.RECHANGE_HEADICON_CALLBACK, _onRechangeHeadIconCallBack);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_STRENGTH, _onUpdatePlayerStrength);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CREATE_NAME, _onUpdatePlayerName);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_BIND, UpdateBlind);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_PLAYER_TOPPOWER, UpdateTopPower);
        }

        /// <summary>
        /// Releases head and VIP textures but keeps the helpers, so the next show can set textures
        /// again. The military rank sprites are not touched here.
        /// </summary>
        protected override void _onReset()
        {
            if (headIcon != null)
            {
                headIcon.discardTexture();
            }
            if (vipIcon != null)
            {
                vipIcon.discardTexture();
            }
            if (titleIcon != null)
            {
                titleIcon.resetWnd();
            }
        }

        /// <summary>
        /// After this the sprite fields are null, so InitWnd must not run again until
        /// _onWndInitDone has rebuilt them.
        /// </summary>
        protected override void _onDiscard()
        {
            if (headIcon != null)
            {
                headIcon.discard();
            }
            headIcon = null;
            if (vipIcon != null)
            {
                vipIcon.discard();
            }
            vipIcon = null;
            if (titleIcon != null)
            {
                titleIcon.discard();
                titleIcon = null;
            }
            if (militaryRankIconBg != null)
            {
                militaryRankIconBg.discard();
                militaryRankIconBg = null;
            }
            if (militaryRankIcon != null)
            {
                militaryRankIcon.discard();
                militaryRankIcon = null;
            }
        }

        /// <summary>
        /// The sections are independent; InitPlayerInfo also sets the talent red point and
        /// InitRedPoint sets the settings red point.
        /// </summary>
        private void InitWnd()
        {
            InitIterior();
            InitPlayerInfo();
            InitMilitary();
            InitRedPoint();
        }

        private void InitIterior()
        {
            // Takes the castle building's level as the city level shown in the interior section.
            BaseBuildingModel building = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Castle);
            ALUGUICommon.setLabelTxt(wnd.iteriorItem.prosperityTxt, Singleton<ProsperityModel>.instance.CurrentProsperity);
            ALUGUICommon.setLabelTxt(wnd.iteriorItem.cityLevelTxt, building.Level);
            ALUGUICommon.setLabelTxt(wnd.iteriorItem.strengthTxt, Singleton<StrengthMgr>.instance.GetTotalPoint());
        }

        private void InitPlayerInfo()
        {
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.nameTxt, Singleton<CharacterMgr>.instance.PlayerName);
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.expLevelTxt, Singleton<CharacterMgr>.instance.PlayerLevel);
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.txtPlayerID, Singleton<CharacterMgr>.instance.PlayerId);
            // Clamps the player level to MasterLevelDocTable.Count before the experience lookup.
            // With PlayerLevel 12 and Count 10 the key is 10; with PlayerLevel 5 it stays 5.
            int _level = (Singleton<CharacterMgr>.instance.PlayerLevel < MasterLevelDocTable.Count) ? Singleton<CharacterMgr>.instance.PlayerLevel : MasterLevelDocTable.Count;
            PlayerExp playerExpModel = PlayerExpTable.PlayerExpsByKey(_level);
            // Shows current experience over the amount needed for the clamped level, for example
            // "450/1000".
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.expTxt, StringUtil.StringBuild(Singleton<CharacterMgr>.instance.PlayerExp, "/", playerExpModel.Exp));
            // Multiplying by 1f forces float division, so 450 of 1000 gives a slider scale of 0.45
            // instead of the integer result 0.
            ALUGUICommon.setSliderScale(wnd.playerInfoItem.expSlider, Singleton<CharacterMgr>.instance.PlayerExp * 1f / playerExpModel.Exp);
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.cityPositionTxt, StringUtil.StringBuild(Singleton<CharacterMgr>.instance.Pos.x, ",", Singleton<CharacterMgr>.instance.Pos.y));
            // An empty or null guild name shows the localized GuildNotJoin text instead of a blank
            // label.
            if (string.IsNullOrEmpty(Singleton<CharacterMgr>.instance.GuildName))
            {
                ALUGUICommon.setLabelTxt(wnd.playerInfoItem.corpsNameTxt, SLGLanguageSqlite.instance.GetLanguage("GuildNotJoin"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.playerInfoItem.corpsNameTxt, Singleton<CharacterMgr>.instance.GuildName);
            }
            InitHeadIcon();
            // Shows the talent red point when either the interior or the military count is above
            // zero.
            ALUGUICommon.setGameObjEnable(wnd.talentRedPoint, (Singleton<LordModel>.instance.IteriorNum > 0) || (Singleton<LordModel>.instance.MilitaryNum > 0));
            Vip vipModel = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.vipTxt, SLGLanguageSqlite.instance.GetLanguage(vipModel.VipName));
            if (vipIcon != null)
            {
                // Both ids come from the first entry (index 0) of the VIP row's Icon list.
                vipIcon.setTexture(vipModel.Icon(0).Value.MainId, vipModel.Icon(0).Value.SubId);
            }
        }

        /// <summary>
        /// Also called by _onRechangeHeadIconCallBack, so a head change reloads only this texture.
        /// It looks up the icon row by the current HeadId each time.
        /// </summary>
        private void InitHeadIcon()
        {
            MasterIconDoc masterIconDoc = MasterIconDocTable.MasterIconDocsByKey(Singleton<CharacterMgr>.instance.HeadId);
            headIcon.setTexture(masterIconDoc.MasterIcon.Value.MainId, masterIconDoc.MasterIcon.Value.SubId);
        }

        private void InitMilitary()
        {
            ALUGUICommon.setLabelTxt(wnd.militaryItem.powerTxt, Singleton<CharacterMgr>.instance.Power);
            ALUGUICommon.setLabelTxt(wnd.militaryItem.featsTxt, Singleton<CharacterMgr>.instance.Perform);
            // The rank row is found by ExploitId; its RankName goes through localization before
            // display.
            MilitaryRankDoc militaryRankModel = MilitaryRankDocTable.MilitaryRankDocsByKey(Singleton<CharacterMgr>.instance.ExploitId);
            ALUGUICommon.setLabelTxt(wnd.militaryItem.militaryRankTxt, SLGLanguageSqlite.instance.GetLanguage(militaryRankModel.RankName));
            // The number sprite and the background sprite come from two different lists of the
            // same rank row, each taking entry 0.
            militaryRankIcon.setTexture(militaryRankModel.MilitaryRankIconNumber(0).Value.MainId, militaryRankModel.MilitaryRankIconNumber(0).Value.SubId);
            militaryRankIconBg.setTexture(militaryRankModel.MilitaryRankIcon(0).Value.MainId, militaryRankModel.MilitaryRankIcon(0).Value.SubId);
        }

        private void InitRedPoint()
        {
            // The settings red point is visible while FirstBlind is false; UpdateBlind applies the
            // same rule when UPDATE_PLAYER_BIND arrives.
            ALUGUICommon.setGameObjEnable(wnd.goSetUpRedPoint, !Singleton<CharacterMgr>.instance.FirstBlind);
        }

        /// <summary>
        /// Hides this window and shows the main window.
        /// </summary>
        private void _onClickCloseBtn(GameObject go)
        {
            hideWnd();
            SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.showWnd();
        }

        private void _onClickStrengthBtn(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndPlayerStrengthPoint, GUIMonoPlayerStrengthPoint>.instance.showWnd();
        }

        private void _onClickChangeNameBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>.instance.OpenGeneralInput(CreateNameType.RoleName);
        }

        private void _onClickChangeIconBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndPlayerIconSelect, GUIMonoPlayerIconSelect>.instance.showWnd();
            // showWnd comes before InitWnd on the icon select window.
            SLGBasicUIWnd<GUIWndPlayerIconSelect, GUIMonoPlayerIconSelect>.instance.InitWnd();
        }

        private void _onClickRankBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndLeaderBoard, GUIMonoLeaderBoard>.instance.showWnd();
        }

        private void _onClickSettingBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndSetUp, GUIMonoSetUp>.instance.showWnd();
        }

        private void _onClickMilitaryRankBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndMilitaryRank, GUIMonoMilitaryRank>.instance.showWnd();
        }

        private void _onClickAttributeLookBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndPlayerAttributeBonus, GUIMonoPlayerAttributeBonus>.instance.showWnd();
        }

        private void _onClickTalentBtn(GameObject go)
        {
            SLGBasicUIWnd<GUIWndPlayerSKill, GUIMonoPlayerSKill>.instance.OpenWnd();
        }

        private void _onRechangeHeadIconCallBack(object _objs)
        {
            InitHeadIcon();
        }

        private void _onUpdatePlayerStrength(object _objs)
        {
            ALUGUICommon.setLabelTxt(wnd.iteriorItem.strengthTxt, Singleton<StrengthMgr>.instance.GetTotalPoint());
        }

        private void _onUpdatePlayerName(object _obj)
        {
            ALUGUICommon.setLabelTxt(wnd.playerInfoItem.nameTxt, Singleton<CharacterMgr>.instance.PlayerName);
        }

        /// <summary>
        /// Shares its rule with InitRedPoint.
        /// </summary>
        private void UpdateBlind(object _obj)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSetUpRedPoint, !Singleton<CharacterMgr>.instance.FirstBlind);
        }

        /// <summary>
        /// Writes TopPower into the same label that InitMilitary fills with Power, so after this
        /// message the label shows TopPower.
        /// </summary>
        private void UpdateTopPower(object _obj)
        {
            ALUGUICommon.setLabelTxt(wnd.militaryItem.powerTxt, Singleton<CharacterMgr>.instance.TopPower);
        }

        private void OnClickHelpBtn(GameObject _go)
        {
            Singleton<AIHelpMgr>.instance.ShowElva();
        }
    }
}
