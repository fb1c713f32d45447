/*
 * Handles the server's group-100 notices: each class below overrides _dealProtocolByLog for one
 * message type, reads that message's fields and writes them into shared singleton managers and
 * models such as CurrencyMgr, CityBuildModel, MainCityModel and UserInfoTimerMgr. Most handlers
 * return early on a null message, and many act only when getResultCode() is 0. Where a handler
 * both updates state and broadcasts through SlgMsgSend, it writes the model first, so listeners
 * that read the model see the new values. A few handlers forward the whole message to a manager
 * and do no work of their own.
 */
using ALBasicProtocolPack;
using GC2GS;
using GC2GS.p100_NoticeOp;
using ILLib;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame
{ 
	/// <summary>
	/// 行军令恢复时服务器将给客户端发送通知，内含最新行军令整数值。
	/// </summary>
	public class GSSubDealer_100_015_WarTokenNotice : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_015_WarTokenNotice>
	{
        /// <summary>
        /// Empty constructor; all of the class's work is in the _dealProtocolByLog override.
        /// </summary>
        public GSSubDealer_100_015_WarTokenNotice()
        {
        }
		
		/// <summary>
		/// Receives the decoded notice. The _dealer argument is not read by any handler here.
		/// </summary>
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_015_WarTokenNotice _msg
        )
		{
			if(_msg == null)
				return;		
			
			// The value is logged before it is applied, so the log shows what the server sent even
			// if the currency update goes wrong.
			Debug.Log("行军令恢复最新值" + _msg.getQuanity());
			// Passes the count from the message to CurrencyMgr. The value is handed over as
			// received, with no local adding or clamping.
			Singleton<CurrencyMgr>.instance.ReplyWarToken(_msg.getQuanity());
		}
	}

	/// <summary>
	/// 玩家军团乜有变化通知(宝库)
	/// </summary>
	public class GSSubDealer_100_016_PlayerGuildIdChangeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_016_PlayerGuildIdChangeRes>
	{
        public GSSubDealer_100_016_PlayerGuildIdChangeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_016_PlayerGuildIdChangeRes _msg
        )
		{
			// The guild flag is written into GuildMgr's guildInfo before PlayerGuildId runs. Any
			// code reached from PlayerGuildId that reads guildInfo therefore already sees the new
			// flag.
			Singleton<GuildMgr>.instance.guildInfo.flagInfo=_msg.getGuildFlag();
			// Id, code, name and the next allowed join time all come from the same message, so the
			// character's guild fields are updated together in one call.
			Singleton<CharacterMgr>.instance.PlayerGuildId(_msg.getGuildId(),_msg.getGuildCode(),_msg.getGuildName(), _msg.getNextGuildJoinTime());
		}
	}

	/// <summary>
	/// 玩家有新的没有读取的邮件,
	/// </summary>
	public class GSSubDealer_100_017_MailNotice : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_017_MailNoticeRes>
	{
        public GSSubDealer_100_017_MailNotice()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_017_MailNoticeRes _msg
        )
		{
			if(_msg == null) return;

			// A nonzero result code drops the notice entirely. Only code 0 hands the mail list to
			// MailMgr.GetMail.
			if(_msg.getResultCode() != 0) return;

            Singleton<MailMgr>.instance.GetMail(_msg.getMailList());
		}
	}

	/// <summary>
	/// 军械升级成功通知
	/// </summary>
	public class GSSubDealer_100_018_ApparatusUpSucNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_018_ApparatusUpSucNoticeRes>
	{
        public GSSubDealer_100_018_ApparatusUpSucNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_018_ApparatusUpSucNoticeRes _msg
        )
		{
			if(_msg == null)
				return;		

            if (_msg.getResultCode() == 0)
            {
                // Finds the local apparatus entry by the id in the message, and the Ordnance
                // building, which is used later as the bubble target and the broadcast payload.
                ApparatusItemModel apparatusItemModel = Singleton<ApparatusModel>.instance.GetApparatusById(_msg.getId());

                BaseBuildingModel apparatusBuilding = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Ordnance);

                // Clears the item's stored upgrade info before CanAskForHelp is set and before the
                // recount and broadcast further down, so each of them sees the finished state.
                apparatusItemModel.ClearApparatusItemInfo();

                apparatusItemModel.CanAskForHelp = true;

                Singleton<CityBuildModel>.instance.CreateBuildingBubble(apparatusBuilding);

                // The Ordnance building model is the payload, so listeners of
                // UPGRADE_APPARATUS_CALLBACK can tell which building to refresh.
                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_APPARATUS_CALLBACK, apparatusBuilding);

                // Runs after ClearApparatusItemInfo, so the running-job count is computed from the
                // cleared item.
                Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();

                // Builds the tip from the "Done_Research" language entry, filled with the level
                // from the item's RefData and a name that is first localized through GetLanguage.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("Done_Research",
                      apparatusItemModel.RefData.AppLv, 
                      SLGLanguageSqlite.instance.GetLanguage(apparatusItemModel.RefData.Appname)));

                // Comes last, so any tutorial condition it checks sees the upgrade already
                // applied.
                Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            }
            
        }
	}

	/// <summary>
	/// 冶炼上限通知
	/// </summary>
	public class GSSubDealer_100_019_GroupUpNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_019_GroupUpNoticeRes>
	{
        public GSSubDealer_100_019_GroupUpNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_019_GroupUpNoticeRes _msg
        )
		{
			if(_msg == null)
				return;

            if (_msg.getResultCode() == 0)
            {
                // Replaces the user timer list only on result code 0. The 028 handler below feeds
                // the same setter without any check.
                Singleton<UserInfoTimerMgr>.instance.SetUserInfoTimerList(_msg.getTimerInfo());
            }
		}
	}

	/// <summary>
	/// 繁荣度通知
	/// </summary>
	public class GSSubDealer_100_020_ProsperityNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_020_ProsperityNoticeRes>
	{
        public GSSubDealer_100_020_ProsperityNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_020_ProsperityNoticeRes _msg
        )
		{
			if(_msg == null)
				return;		

            if (_msg.getResultCode() == 0)
            {
                // All three prosperity fields are set before the single broadcast below. The
                // broadcast carries a null payload, so listeners must read the values back from
                // ProsperityModel.
                Singleton<ProsperityModel>.instance.CurrentProsperity = _msg.getProsperity();
                Singleton<ProsperityModel>.instance.MaxProsperity = _msg.getMaxProsperity();

                // ReversionTime takes the server's remaining time as sent, with no conversion
                // here.
                Singleton<ProsperityModel>.instance.ReversionTime = _msg.getRemainTm();

                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_PROSPERITY_CALLBACK, null);
            }
		}
	}

	/// <summary>
	/// 科技升级成功通知
	/// </summary>
	public class GSSubDealer_100_021_ScienceUpSucNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_021_ScienceUpSucNoticeRes>
	{
        public GSSubDealer_100_021_ScienceUpSucNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_021_ScienceUpSucNoticeRes _msg
        )
		{
			if(_msg == null)
				return;

            if (_msg.getResultCode() == 0)
            {
                // The item is looked up by the id in the message and the Institute building by its
                // type. The building is the bubble target and the broadcast payload.
                ScienceItemModel scienceItemModel =  Singleton<ScienceModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());

                BaseBuildingModel instituteBuilding = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute);

                // The item is cleared before the bubble, the recount and the broadcast that
                // follow.
                scienceItemModel.ClearScienceItemInfo();

                Singleton<CityBuildModel>.instance.CreateBuildingBubble(instituteBuilding);

                Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();

                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_SCIENCE_CALLABCK, instituteBuilding);

                Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();

                // The level comes from the item's RefData and the name from its TypeRefData,
                // localized before it fills the "Done_Research" tip.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("Done_Research",
                    scienceItemModel.RefData.ScienceLv,
                    SLGLanguageSqlite.instance.GetLanguage(scienceItemModel.TypeRefData.ScienceName)));
            }
		}
	}

	/// <summary>
	/// 被动技能信息通知
	/// </summary>
	public class GSSubDealer_100_022_PassiveEffectInfosNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_022_PassiveEffectInfosNoticeRes>
	{
        public GSSubDealer_100_022_PassiveEffectInfosNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_022_PassiveEffectInfosNoticeRes _msg
        )
		{
			if(_msg == null)
				return;

            // Logs the current frame number, so bursts of this notice can be lined up against
            // other frame-stamped logs.
            Debug.LogFormat("{0} GSSubDealer_100_022_PassiveEffectInfosNoticeRes！", Time.frameCount);

            if (_msg.getResultCode() == 0)
            {
                // One flag is shared across every effect entry, so CalculateAllProperties runs at
                // most once per notice, after all entries are applied.
                bool IsRefresh = false;


                // Each entry carries one effect type plus a list of values. An empty list means
                // the effect is removed, and a non-empty list means each value is added.
                for (int i = 0; i < _msg.getPeInfos().Count; i++)
                {
                    GC2GS_PassiveEffectInfo effectInfo = _msg.getPeInfos()[i];

                    List<GC2GS_PassiveEffectValueInfo> effectValueInfos = effectInfo.getInfos();

                    // The raw integer from the message is cast straight to EnumPassiveEffectType,
                    // with no range check.
                    EnumPassiveEffectType passiveEffectType = (EnumPassiveEffectType)effectInfo.getEffectType();

                    // Removal path. It clears the type from MainCityModel and broadcasts only for
                    // Protection; it does not set IsRefresh.
                    if (effectValueInfos.Count == 0)
                    {
                        Singleton<MainCityModel>.instance.RemoveValueByPassiveEffectType(passiveEffectType);

                        if(passiveEffectType == EnumPassiveEffectType.Protection)
                        {
                            // The payload wraps the effect type as an int, so UPDATE_BUFF_TIME
                            // listeners can tell which buff changed.
                            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BUFF_TIME, new SlgMsgInt((int)passiveEffectType));
                        }
                    }
                    else
                    {
                        // Each value is added one at a time, and the broadcast choice below is
                        // made per value. For example, a MarchSpdAllBonusPer entry with two values
                        // calls AddValueByPassiveEffectType twice and RefreshAllTeamSpeed twice.
                        for (int j = 0; j <effectValueInfos.Count; j++)
                        {
                           Singleton<MainCityModel>.instance.AddValueByPassiveEffectType(passiveEffectType, effectValueInfos[j]);

                           // The if/else chain sends messages for at most one branch per value.
                           // isResourcesChange is tested first, so a type it accepts never reaches
                           // the ReWallDur, recover or Protection branches.
                           if(Singleton<MainCityModel>.instance.isResourcesChange(passiveEffectType))
                           {
                                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_RESOURCESOUTPUT_CALLBACK, null);
                           }
                           else if(passiveEffectType == EnumPassiveEffectType.ReWallDur)
                            {
                                // ReWallDur sends two messages, one for wall HP output and one for
                                // crystal output.
                                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_WALLHPOUTPUT_CALLBACK, null);

                                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_CRYSTALOUTPUT_CALLBACK, null);
                            }
                            else if(Singleton<MainCityModel>.instance.isRecoverChange(passiveEffectType))
                            {
                                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_RECOVERSTATE_CALLBACK, null);
                            }
                            else if(passiveEffectType == EnumPassiveEffectType.Protection)
                            {
                                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BUFF_TIME, new SlgMsgInt((int)passiveEffectType));
                            }

                            // Once IsRefresh is true, the GeneralTable scan is skipped for all
                            // later values and entries.
                            if (!IsRefresh)
                            {
                                for (int k = 0; k <GeneralTable.Instance.NotRefreshScienceListLength ; k++)
                                {
                                    if (GeneralTable.Instance.NotRefreshScienceList(k) != passiveEffectType)
                                    {
                                        IsRefresh = true;
                                        break;
                                    }
                                }
                            }

                            // This check stands apart from the chain above, so march speed refresh
                            // runs for every added MarchSpdAllBonusPer value, whatever branch was
                            // taken.
                            if(passiveEffectType == EnumPassiveEffectType.MarchSpdAllBonusPer)
                            {
                                Singleton<BattleTeamMgr>.instance.RefreshAllTeamSpeed();
                            }
                        }
                    }
                }

                if (IsRefresh)
                {
                   // A single hero property recalculation after all entries have been applied to
                   // MainCityModel.
                   HeroModule.BizHero.CalculateAllProperties();
                }
            }
		}
	}

	/// <summary>
	/// 替天行道升级成功通知
	/// </summary>
	public class GSSubDealer_100_023_AstrologyUpSucNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_023_AstrologyUpSucNoticeRes>
	{
        public GSSubDealer_100_023_AstrologyUpSucNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_023_AstrologyUpSucNoticeRes _msg
        )
		{
			if(_msg == null)
				return;

            if (_msg.getResultCode() == 0)
            {
                // The item comes from AstrologyModel, and the building looked up is the PetSchool
                // type. That building is both the bubble target and the payload of the first
                // broadcast.
                AstrologyItemModel astrologyItem = Singleton<AstrologyModel>.instance.GetCurrentScienceItemModelByRefId(_msg.getId());

                BaseBuildingModel astrologySchool = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.PetSchool);

                // Clears the item's stored info before the bubble, the recount and the two
                // broadcasts.
                astrologyItem.ClearScienceItemInfo();

                Singleton<CityBuildModel>.instance.CreateBuildingBubble(astrologySchool);

                Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();

                // Two messages go out: the upgrade message carries the building, and the refresh
                // message carries nothing.
                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_ASTROLOGY_CALLABCK, astrologySchool);

                SlgMsgSend.SendMsg(SlgMsgType.REFRESH_ASTROLOGY_CALLBACK, null);

                Singleton<CityBuildModel>.instance.RefreshArmsBuildingRuningCount();

                // The tip uses SkillLv from the item's RefData and the localized AstrologyName
                // from its TypeRefData.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(
                    SLGLanguageSqlite.instance.getLanguage("Done_Research",
                      astrologyItem.RefData.SkillLv, 
                      SLGLanguageSqlite.instance.GetLanguage(astrologyItem.TypeRefData.AstrologyName)));

                // Tutorial triggers are checked after every model update and broadcast above.
                Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            }
            
		}
	}

	/// <summary>
	/// 每日定时器通知
	/// </summary>
	public class GSSubDealer_100_024_DailyRecordNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_024_DailyRecordNoticeRes>
	{
        public GSSubDealer_100_024_DailyRecordNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_024_DailyRecordNoticeRes _msg
        )
		{
            // Forwards the whole message unchanged. Null and result-code handling are left
            // entirely to DailyRefreshMgr.
            Singleton<DailyRefreshMgr>.instance.Reve_100_024_DailyRecordNoticeRes(_msg);
		}
	}

	/// <summary>
	/// 水晶球恢复时间通知
	/// </summary>
	public class GSSubDealer_100_025_CrystalRestoreNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_025_CrystalRestoreNoticeRes>
	{
        public GSSubDealer_100_025_CrystalRestoreNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_025_CrystalRestoreNoticeRes _msg
        )
		{
			if(_msg == null)
				return;

            if(_msg.getResultCode() == 0)
            {
                // The crystal's recover time is taken from the message's remaining time.
                Singleton<CityWallModel>.instance.crystalItemModel.RecoverTime = _msg.getRemainTm();

                // IsRecover is true only for a positive remaining time. For example, remaining
                // time 0 gives false and 120 gives true.
                Singleton<CityWallModel>.instance.crystalItemModel.IsRecover = _msg.getRemainTm() > 0;
    
                // The same message is sent by the 026 city wall handler, so one wall-info listener
                // refreshes for both crystal and wall changes.
                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_WALLINFO_CALLBACK, null);
            }

		}
	}

	/// <summary>
	/// 城墙恢复时间通知
	/// </summary>
	public class GSSubDealer_100_026_CityWallRestoreNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_026_CityWallRestoreNoticeRes>
	{
        public GSSubDealer_100_026_CityWallRestoreNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_026_CityWallRestoreNoticeRes _msg
        )
		{
			if(_msg == null)
				return;
            if (_msg.getResultCode() == 0)
            {
                // The CityWall building is cast to WallBuidlingModel to reach its durability and
                // recover-time fields.
                WallBuidlingModel wallBuilding =  (WallBuidlingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(global::SLGGame.RefData.EnumBuildingType.CityWall);

                // Durability is set from the value returned by getWallMHP, and the recover time
                // from the remaining time.
                wallBuilding.CurrentDurable = _msg.getWallMHP();

                wallBuilding.RecoverTime = _msg.getRemainTm();

                SlgMsgSend.SendMsg(SlgMsgType.UPGRADE_WALLINFO_CALLBACK, null);
            }
		}
	}

	/// <summary>
	/// 兵营士兵数更新通知
	/// </summary>
	public class GSSubDealer_100_027_SoldierNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_027_SoldierNoticeRes>
	{
        public GSSubDealer_100_027_SoldierNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_027_SoldierNoticeRes _msg
        )
		{
			if(_msg == null)
				return;

            // Each army building is fetched and cast to ArmyBuildingModel. If a building is
            // absent, the null check skips its block and the other buildings are still updated.
            ArmyBuildingModel barracksBuilding = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Barracks);

            if (barracksBuilding != null)
            {
                // Both dictionaries are cleared and then refilled from the full lists, so the
                // notice acts as a full snapshot. A soldier type missing from the message ends up
                // absent locally.
                barracksBuilding.armyDict.Clear();

                barracksBuilding.canUseArmyDict.Clear();

                for (int i = 0; i < _msg.getSoldiers().Count; i++)
                {
                    GC2GS_SoldierInfo soldierInfo = _msg.getSoldiers()[i];

                    // Each soldier type is looked up in SoliderDocTable, and its BarracksType
                    // decides which building owns it. For example, type A (Barracks, 100) and type
                    // B (MagicBarracks, 50) give the barracks A:100 and the magic barracks B:50.
                    SoliderDoc soldierRefData = SoliderDocTable.SoliderDocsByKey(soldierInfo.getType());

                    if (soldierRefData.BarracksType == EnumBarracksType.Barracks)
                    {
                        barracksBuilding.AddArmyModel(soldierInfo.getType(), soldierInfo.getQuanity());
                    }
                }

                // getEnableSoldiers fills canUseArmyDict with the same BarracksType filter that
                // getSoldiers uses for armyDict.
                for (int i = 0; i < _msg.getEnableSoldiers().Count; i++)
                {
                    GC2GS_SoldierInfo enableSoldierInfo = _msg.getEnableSoldiers()[i];

                    SoliderDoc soldierRefData = SoliderDocTable.SoliderDocsByKey(enableSoldierInfo.getType());

                    if (soldierRefData.BarracksType == EnumBarracksType.Barracks)
                    {
                        barracksBuilding.AddCanUseArmyModel(enableSoldierInfo.getType(), enableSoldierInfo.getQuanity());
                    }
                }
            }

            ArmyBuildingModel magicBuilding = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks);

            if (magicBuilding != null)
            {
                magicBuilding.armyDict.Clear();

                magicBuilding.canUseArmyDict.Clear();

                // The same soldier lists are scanned again, this time keeping only MagicBarracks
                // types.
                for (int i = 0; i < _msg.getSoldiers().Count; i++)
                {
                    GC2GS_SoldierInfo soldierInfo = _msg.getSoldiers()[i];

                    SoliderDoc soldierRefData = SoliderDocTable.SoliderDocsByKey(soldierInfo.getType());

                    if (soldierRefData.BarracksType == EnumBarracksType.MagicBarracks)
                    {
                        magicBuilding.AddArmyModel(soldierInfo.getType(), soldierInfo.getQuanity());
                    }
                }

                for (int i = 0; i < _msg.getEnableSoldiers().Count; i++)
                {
                    GC2GS_SoldierInfo enableSoldierInfo = _msg.getEnableSoldiers()[i];

                    SoliderDoc soldierRefData = SoliderDocTable.SoliderDocsByKey(enableSoldierInfo.getType());

                    if (soldierRefData.BarracksType == EnumBarracksType.MagicBarracks)
                    {
                        magicBuilding.AddCanUseArmyModel(enableSoldierInfo.getType(), enableSoldierInfo.getQuanity());
                    }
                }
            }

            ArmyBuildingModel hosipitalBuilding = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Hospital);

            if (hosipitalBuilding != null)
            {
                // Wounded soldiers are not filtered by barracks type. Every entry in getWoundeds
                // goes to the hospital after its dictionary is cleared.
                hosipitalBuilding.woundedDict.Clear();

                for (int i = 0; i < _msg.getWoundeds().Count; i++)
                {
                    GC2GS_SoldierInfo soldierInfo = _msg.getWoundeds()[i];

                    hosipitalBuilding.AddWoundedModel(soldierInfo.getType(), soldierInfo.getQuanity());
                }

                // Hospital bubble refresh is sent only when the hospital exists, after its wounded
                // list is rebuilt.
                SlgMsgSend.SendMsg(SlgMsgType.CHANGE_BUILDING_BUBBLE, hosipitalBuilding);
            }
            // Sent whether or not any of the three buildings exist, so soldier-count listeners
            // always refresh after this notice.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_SOLDIER_NUM, null);
            // Tutorial triggers are checked after all building dictionaries have been rebuilt.
            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
		}
	}

	/// <summary>
	/// 定时器信息变更通知要求，由服务器计算好各种定时器的状态(2015-11-09)
	/// </summary>
	public class GSSubDealer_100_028_TimerInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_028_TimerInfoNoticeRes>
	{
        public GSSubDealer_100_028_TimerInfoNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_028_TimerInfoNoticeRes _msg
        )
		{
            // Passes the timer list computed by the server straight to UserInfoTimerMgr, with no
            // null or result-code check here.
            Singleton<UserInfoTimerMgr>.instance.SetUserInfoTimerList(_msg.getTimerInfo());
		}
	}

	/// <summary>
	/// 屠魔令恢复1时将给客户端发送通知
	/// </summary>
	public class GSSubDealer_100_029_HuntTokenNotice : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_029_HuntTokenNotice>
	{
        public GSSubDealer_100_029_HuntTokenNotice()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_029_HuntTokenNotice _msg
        )
		{
			if(_msg == null)
				return;

            // Mirrors the 015 handler: the received count is logged, then passed as is to
            // CurrencyMgr.
            Debug.Log("屠魔令恢复最新值" + _msg.getQuanity());

            // Hands the count from the message to ReplyHuntToken, with no local arithmetic.
            Singleton<CurrencyMgr>.instance.ReplyHuntToken(_msg.getQuanity());
		}
	}

	/// <summary>
	/// 日常活跃任务更新通知
	/// </summary>
	public class GSSubDealer_100_030_UpdateTaskNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_030_UpdateTaskNoticeRes>
	{
        public GSSubDealer_100_030_UpdateTaskNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_030_UpdateTaskNoticeRes _msg
        )
		{
            // Forwards the whole message to TaskNewMgr's matching receive method, which does all
            // the checking and updating.
            Singleton<TaskNewMgr>.instance.Recv_100_030_UpdateTaskNoticeRes(_msg);
		}
	}

	/// <summary>
	/// 更新活动宝箱刷新时间通知
	/// </summary>
	public class GSSubDealer_100_031_UpdateActivityBoxNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_031_UpdateActivityBoxNoticeRes>
	{
        public GSSubDealer_100_031_UpdateActivityBoxNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_031_UpdateActivityBoxNoticeRes _msg
        )
		{
            // Forwards to the receive method for the box notice on the same TaskNewMgr instance
            // that takes the task notice above.
            Singleton<TaskNewMgr>.instance.Recv_100_031_UpdateActivityBoxNoticeRes(_msg);
		}
	}

	/// <summary>
	/// 实力评分更新通知
	/// </summary>
	public class GSSubDealer_100_032_StrengthScoreNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_032_StrengthScoreNoticeRes>
	{
        public GSSubDealer_100_032_StrengthScoreNoticeRes()
        {
        }
		
		protected override void _dealProtocolByLog(
            ALBasicProtocolPack._IALProtocolDealer _dealer,
            GC2GS.p100_NoticeOp.GC2GS_100_032_StrengthScoreNoticeRes _msg
        )
		{
            // A nonzero result code only logs an error, and StrengthMgr is left untouched.
            if(_msg.getResultCode() != 0)
            {
                UnityEngine.Debug.LogError("GSSubDealer_100_032_StrengthScoreNoticeRes Fail!");
            }
            else
            {
                GC2GS.GC2GS_StrengthScoreInfo scoreInfo = _msg.getStrengthScoreInfo();

                // Stores the score under the strength type given in the message, so each notice
                // updates one category only.
                Singleton<StrengthMgr>.instance.SetStrengthPoint(
                    scoreInfo.getStrengthType(), 
               scoreInfo.getScore());
            }
		}
	}
}
