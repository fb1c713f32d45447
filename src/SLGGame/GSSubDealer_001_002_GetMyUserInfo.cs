/*
 * Processes the server reply that carries the player's whole account state, then moves the client
 * into the main stage. The handler first hides the account-lockout window. It then loads state
 * from the message in a fixed order: items and castle jobs, then city and buildings through
 * SetPlayerInfo, then heroes and teams, then character, lord and currency data. Next it syncs the
 * language setting with the server and sends the follow-up requests in InitReqData. The stage
 * switch happens only when the current stage is the login or tutorial stage.
 */
using ALBasicProtocolPack;
using DistributionProtocol;
using UnityEngine;
using SLGGame;
using GC2GS;

namespace SLGGame
{
    public class GSSubDealer_001_002_GetMyUserInfo : WCGSubDealer<GC2GS.p001_BasicOp.GC2GS_001_002_GetMyUserInfoRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS.p001_BasicOp.GC2GS_001_002_GetMyUserInfoRes _msg)
        {
            SLGBasicUIWnd<GUIWndAccountLockout, GUIMonoAccountLockout>.instance.hideWnd();
            // CharacterMgr is initialised twice in this handler. This first call takes no message;
            // the Init(_msg) call further down runs after heroes and teams are loaded.
            CharacterMgr.instance.Init();
            ItemMgr.instance.OnGetItemList(_msg.getOtherItemList());
            BuildingSetJobMgr.instance.AddSetJob(_msg.getCastleJob());
            SetPlayerInfo(_msg);
            HeroModule.BizHero.InitServerHero(_msg.getActorList());
            BattleTeamMgr.instance.InitServerTeam(_msg.getTeamList());
            CharacterMgr.instance.Init(_msg);
            LordModel.instance.Init(_msg);
            CurrencyMgr.instance.Init(_msg);
            WorldMapMgr.instance.InitRefObjDic();

            // A None value from the server leaves the local language unchanged and sends the
            // client's current language to the server. Any other value replaces the local setting.
            EWCGLanguage language = (EWCGLanguage)_msg.getLanguageType();
            if (language != EWCGLanguage.None)
            {
                SettingMgr.instance.SetLanguage(language);
            }
            else
            {
                WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_010_SetLanguageType((int)SettingMgr.instance.Language));
            }
            // InitReqData reads CharacterMgr's ServerId and GuildId, so it must run after
            // CharacterMgr.Init(_msg) has filled them from this message.
            InitReqData();
            GarvaFen._AALBasicGameStage stage = GarvaFen.ALGameStageCore.instance.curGameStage;
            // In any stage other than login or tutorial, the data above is refreshed but no stage
            // change or main-scene event happens.
            if (stage is CYNOTOStageLogin || stage is GStageTutorial)
            {
                WCGGStageMain.instance.showCloud = true;
                WCGGStageMain.instance.enterStage();
                WCGGStageMain.instance.FromLoginStage();
                // The player id is sent as a string, so it must already be set by
                // CharacterMgr.Init(_msg) above.
                WCGSDKMainId004ProtocolMgr.instance.processAD(CharacterMgr.instance.PlayerId.ToString(),
                    EWCGMivitoPHPEventIndex.EnterMainScene, string.Empty);
            }
        }

        /// <summary>
        /// Sends the follow-up requests right away without waiting for replies; other dealers
        /// handle each reply. A GuildId above zero selects the guild requests. Zero or a negative
        /// value asks only for guild invitations and applications.
        /// </summary>
        void InitReqData() 
        {
            SettingMgr.instance.ReqLoadPush();
            DailyRefreshMgr.instance.Send_GCWriter_007_003_DailyReocrdList();
            WCGGSClientListener.instance.sendMesByLog(GCWriter_009_001_BookmarkList.make_009_001_BookmarkList());
            LevelMgr.instance.Send_GCWriter_016_001_LevelList();
            WCGGSClientListener.instance.sendMesByLog(GCWriter_011_006_MailList.make_011_006_MailList());
            PlayerTitleMgr.instance.ReqKingInfo(CharacterMgr.instance.ServerId);
            SLGBasicUIWnd<GUIWndShop, GUIMonoShop>.instance.InitShop();
            WorldMapMgr.instance.RequestGetGarrisonList();
            WCGGSClientListener.instance.sendMesByLog(Writer_005_WorldMap.make_005_039_GetCityInfoList());
            WCGGSClientListener.instance.sendMesByLog(GCWriter_005_053_GetCityHegemonyState.make_005_053_GetCityHegemonyState());
            WCGGSClientListener.instance.sendMesByLog(GCWriter_024_001_TaskList.make_024_001_TaskList());
            InsightEyeMgr.instance.ReqSpyInfo();
            WorldMapCityMgr.instance.ReqWorldCityCommonInfo();
            DrawCardMgr.instance.Send_027_001_AltarInfo();
            WCGGSClientListener.instance.sendMesByLog(Writer_030_GiftOp.make_001_GiftInfoList());

            if (CharacterMgr.instance.GuildId > 0)
            {
                GuildMgr.instance.Send_GCWriter_010_010_GuildMemberInfoList();
                GuildMgr.instance.Send_GCWriter_010_011_GuildPresidentApplyList();
                GuildMgr.instance.Send_GCWriter_010_015_GuildInfo();
                GuildMgr.instance.Send_GCWriter_010_033_GuildHelpList();
                GuildMgr.instance.Send_GCWriter_010_041_GuildOwnCityList();
                WCGGSClientListener.instance.sendMesByLog(GCWriter_022_001_PubTaskList.make_022_001_PubTaskList());
                WCGGSClientListener.instance.sendMesByLog(GCWriter_010_075_JudgeGuildBuyItemGiftRedPoint.make_010_075_JudgeGuildBuyItemGiftRedPoint());
            }
            else
            {
                GuildMgr.instance.Send_GCWriter_010_006_GuildMemberInvitationList();
                GuildMgr.instance.Send_GCWriter_010_004_GuildMemberApplyList();
            }
        }

        /// <summary>
        /// Rebuilds the city state from the message. It clears astrology, science and apparatus
        /// data, loads the unlock state of each city map, and merges each building into
        /// CityBuildModel. It counts the troop-holding buildings, then reloads all timers before
        /// the final building refresh.
        /// </summary>
        void SetPlayerInfo(GC2GS.p001_BasicOp.GC2GS_001_002_GetMyUserInfoRes _msg)
        {
            AstrologyModel.instance.ClearData();
            ScienceModel.instance.ClearData();
            ApparatusModel.instance.apparatusList.Clear();
            for (int i = 0; i < _msg.getCityMapList().Count; i++)
            {
                GC2GS_CityMapInfo info = _msg.getCityMapList()[i];
                CityMapModel.instance.InitMapInfo(info.getId(), (CityMapUnlockState)info.getUnlockStage());
            }
            
            int buildNum = 0;
            for (int i = 0; i < _msg.getBldgList().Count; i++)
            {
                GC2GS_BldgInfo info = _msg.getBldgList()[i];

                // The server uid decides the branch. A model already held for that uid is reset in
                // place, so the same object is kept; an unknown uid gets a new model that is added
                // to the map.
                BaseBuildingModel buildingModel = CityBuildModel.instance.GetBuildingInfoByUId(info.getId());
                SLGGame.RefData.BuildingInfo refData = SLGGame.RefData.BuildingInfoTable.BuildingInfosByKey(info.getBldgItemId());

                if (null == buildingModel)
                {
                    buildingModel = CityBuildModel.instance.CreateBuildingData(info, refData);
                    CityBuildModel.instance.AddBuildingInMap(buildingModel);
                }
                else
                {
                    CityBuildModel.instance.ReSetBuildingData(info, refData, buildingModel);
                }

                CityBuildModel.instance.SetBuildingBehavior(info.getFeatureData(), buildingModel);

                // Six building types count as troop-holding. For example, one Barracks, one
                // Hospital and one building of any other type give buildNum 2.
                if (refData.BuildingType == SLGGame.RefData.EnumBuildingType.Barracks || refData.BuildingType == SLGGame.RefData.EnumBuildingType.Hospital || refData.BuildingType == SLGGame.RefData.EnumBuildingType.PetSchool || refData.BuildingType == SLGGame.RefData.EnumBuildingType.Institute || refData.BuildingType == SLGGame.RefData.EnumBuildingType.Ordnance || refData.BuildingType == SLGGame.RefData.EnumBuildingType.MagicBarracks)
                    buildNum++;
            }

            // This sets the total outright and replaces any earlier count; the create-building
            // reply later adds one to it.
            CharacterMgr.instance.HoldArmsBuildingNum = buildNum;

            // Timers are cleared first, so any timer missing from this message is dropped.
            UserInfoTimerMgr.instance.ClearData();
            for (int i = 0; i < _msg.getTimerList().Count; i++)
            {
                GC2GS_TimerInfo info = _msg.getTimerList()[i];
                UserInfoTimerMgr.instance.SetUserInfoTimerList(info);
            }
            // These run only after every building and timer is loaded, so they see the complete
            // city.
            CityBuildModel.instance.InitBuilding();
            ApparatusModel.instance.SortList();
            CityBuildModel.instance.RefreshArmsBuildingRuningCount();
        }
    }
}
