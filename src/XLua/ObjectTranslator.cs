/*
 * Holds the per-state bookkeeping of an ObjectTranslator and builds it for one Lua state, passed
 * as L, owned by the given LuaEnv. Most of the class state is a long run of int fields that all
 * start at -1. After them come pools, dictionaries and sets keyed by object, Type or int, which
 * are empty at construction. The constructor works in a set order. It builds the assembly search
 * list, stores the LuaEnv, and creates the caster and checker helpers before the method-wrap cache
 * that needs both. It then picks the static callbacks, leaves a weak-valued Lua table in the
 * registry under cacheRef, and calls initCSharpCallLua last.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace XLua
{
    using LuaAPI = XLua.LuaDLL.Lua;

    public partial class ObjectTranslator
    {
        /// <summary>
        /// Every field from here down to the end of the int run is an instance int that starts at
        /// -1. Each ObjectTranslator therefore has its own copy, and a value stored for one Lua
        /// state never shows up in another translator. Fields come in adjacent pairs: one name ends
        /// in TypeID and the next shares its prefix and ends in EnumRef. The first 840 fields are
        /// 420 such pairs. In the Lua C API, -1 is LUA_REFNIL, which luaL_ref returns only for a
        /// nil value, so a start of -1 cannot be confused with a reference luaL_ref gave for a real
        /// table.
        /// </summary>
        private int AutoApplySchedule_TypeID = -1;
		private int AutoApplySchedule_EnumRef = -1;
		/// <summary>
		/// When adding an entry, write both halves with the same prefix and the same -1 start, and
		/// keep the TypeID line directly above its EnumRef partner. That matches every other pair
		/// in the run, so a missing half is easy to spot by scanning for a prefix that appears only
		/// once.
		/// </summary>
		private int ValkyrieVPaintVPaintBlendMode_TypeID = -1;
		private int ValkyrieVPaintVPaintBlendMode_EnumRef = -1;
		private int ValkyrieVPaintVPaintActionType_TypeID = -1;
		private int ValkyrieVPaintVPaintActionType_EnumRef = -1;
		private int GooglePlayGamesBasicApiCommonStatusCodes_TypeID = -1;
		private int GooglePlayGamesBasicApiCommonStatusCodes_EnumRef = -1;
		private int GooglePlayGamesBasicApiDataSource_TypeID = -1;
		private int GooglePlayGamesBasicApiDataSource_EnumRef = -1;
		private int GooglePlayGamesBasicApiResponseStatus_TypeID = -1;
		private int GooglePlayGamesBasicApiResponseStatus_EnumRef = -1;
		private int GooglePlayGamesBasicApiUIStatus_TypeID = -1;
		private int GooglePlayGamesBasicApiUIStatus_EnumRef = -1;
		private int GooglePlayGamesBasicApiLeaderboardStart_TypeID = -1;
		private int GooglePlayGamesBasicApiLeaderboardStart_EnumRef = -1;
		private int GooglePlayGamesBasicApiLeaderboardTimeSpan_TypeID = -1;
		private int GooglePlayGamesBasicApiLeaderboardTimeSpan_EnumRef = -1;
		private int GooglePlayGamesBasicApiLeaderboardCollection_TypeID = -1;
		private int GooglePlayGamesBasicApiLeaderboardCollection_EnumRef = -1;
		private int GooglePlayGamesBasicApiVideoCaptureMode_TypeID = -1;
		private int GooglePlayGamesBasicApiVideoCaptureMode_EnumRef = -1;
		private int GooglePlayGamesBasicApiVideoQualityLevel_TypeID = -1;
		private int GooglePlayGamesBasicApiVideoQualityLevel_EnumRef = -1;
		private int GooglePlayGamesBasicApiVideoCaptureOverlayState_TypeID = -1;
		private int GooglePlayGamesBasicApiVideoCaptureOverlayState_EnumRef = -1;
		private int GooglePlayGamesBasicApiGravity_TypeID = -1;
		private int GooglePlayGamesBasicApiGravity_EnumRef = -1;
		private int GooglePlayGamesBasicApiEventsEventVisibility_TypeID = -1;
		private int GooglePlayGamesBasicApiEventsEventVisibility_EnumRef = -1;
		private int GooglePlayGamesBasicApiNearbyInitializationStatus_TypeID = -1;
		private int GooglePlayGamesBasicApiNearbyInitializationStatus_EnumRef = -1;
		private int GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_TypeID = -1;
		private int GooglePlayGamesBasicApiSavedGameConflictResolutionStrategy_EnumRef = -1;
		private int GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_TypeID = -1;
		private int GooglePlayGamesBasicApiSavedGameSavedGameRequestStatus_EnumRef = -1;
		private int GooglePlayGamesBasicApiSavedGameSelectUIStatus_TypeID = -1;
		private int GooglePlayGamesBasicApiSavedGameSelectUIStatus_EnumRef = -1;
		/// <summary>
		/// The name of each field is just its prefix joined to TypeID or EnumRef with no separator.
		/// Renaming one half without the other breaks the shared prefix that ties the pair
		/// together.
		/// </summary>
		private int GarvaFenDownloadErrorType_TypeID = -1;
		private int GarvaFenDownloadErrorType_EnumRef = -1;
		private int GarvaFenClientStat_TypeID = -1;
		private int GarvaFenClientStat_EnumRef = -1;
		private int GarvaFenDisconnectReason_TypeID = -1;
		private int GarvaFenDisconnectReason_EnumRef = -1;
		private int GarvaFenEALCameraTimingTransMoveState_TypeID = -1;
		private int GarvaFenEALCameraTimingTransMoveState_EnumRef = -1;
		private int GarvaFenALGUIListLayoutStyle_TypeID = -1;
		private int GarvaFenALGUIListLayoutStyle_EnumRef = -1;
		private int GarvaFenEWCGPlatType_TypeID = -1;
		private int GarvaFenEWCGPlatType_EnumRef = -1;
		private int GarvaFenAdditionLifeType_TypeID = -1;
		private int GarvaFenAdditionLifeType_EnumRef = -1;
		private int GarvaFenAdditionPositionType_TypeID = -1;
		private int GarvaFenAdditionPositionType_EnumRef = -1;
		private int GarvaFenAdditionTimeType_TypeID = -1;
		private int GarvaFenAdditionTimeType_EnumRef = -1;
		private int GarvaFenCreatureActionLayer_TypeID = -1;
		private int GarvaFenCreatureActionLayer_EnumRef = -1;
		private int GarvaFenRemoveAnimationType_TypeID = -1;
		private int GarvaFenRemoveAnimationType_EnumRef = -1;
		private int GarvaFenALCharacterActionStateType_TypeID = -1;
		private int GarvaFenALCharacterActionStateType_EnumRef = -1;
		private int GarvaFenALCharacterMoveStateType_TypeID = -1;
		private int GarvaFenALCharacterMoveStateType_EnumRef = -1;
		private int GarvaFenALCharacterJumpStateType_TypeID = -1;
		private int GarvaFenALCharacterJumpStateType_EnumRef = -1;
		/// <summary>
		/// Prefixes differ in length and style; some have several leading parts and some only one.
		/// Sort order is not alphabetical, so searching by exact name is the reliable way to find a
		/// pair.
		/// </summary>
		private int GUISceneType_TypeID = -1;
		private int GUISceneType_EnumRef = -1;
		private int GarvaFenEALUIWndLayer_TypeID = -1;
		private int GarvaFenEALUIWndLayer_EnumRef = -1;
		private int GarvaFenALGUIWndPositionSetting_TypeID = -1;
		private int GarvaFenALGUIWndPositionSetting_EnumRef = -1;
		private int GarvaFenALGUILengthType_TypeID = -1;
		private int GarvaFenALGUILengthType_EnumRef = -1;
		private int GarvaFenALGUIBaseMouseStat_TypeID = -1;
		private int GarvaFenALGUIBaseMouseStat_EnumRef = -1;
		private int GarvaFenEALGUIScrollBarDirection_TypeID = -1;
		private int GarvaFenEALGUIScrollBarDirection_EnumRef = -1;
		private int GarvaFenEALGUIOpButtonType_TypeID = -1;
		private int GarvaFenEALGUIOpButtonType_EnumRef = -1;
		private int GarvaFenALLogLevel_TypeID = -1;
		private int GarvaFenALLogLevel_EnumRef = -1;
		private int SevenZipCommandLineParserSwitchType_TypeID = -1;
		private int SevenZipCommandLineParserSwitchType_EnumRef = -1;
		private int SevenZipCoderPropID_TypeID = -1;
		private int SevenZipCoderPropID_EnumRef = -1;
		/// <summary>
		/// Similar prefixes are distinct fields. For example, EWCGItemType, SLGGameItemType and
		/// SLGGameRefDataEnumItemType are three separate pairs, and a value written into one is not
		/// seen by the others.
		/// </summary>
		private int EWCGAnimDirection_TypeID = -1;
		private int EWCGAnimDirection_EnumRef = -1;
		private int EWCGActorState_TypeID = -1;
		private int EWCGActorState_EnumRef = -1;
		private int SLGEffectRangeType_TypeID = -1;
		private int SLGEffectRangeType_EnumRef = -1;
		private int SLGBuildingAreaColorType_TypeID = -1;
		private int SLGBuildingAreaColorType_EnumRef = -1;
		private int EWCGDeviceOSType_TypeID = -1;
		private int EWCGDeviceOSType_EnumRef = -1;
		private int EWCGAppLoginPlatformType_TypeID = -1;
		private int EWCGAppLoginPlatformType_EnumRef = -1;
		private int EWCGAppPayPlatformType_TypeID = -1;
		private int EWCGAppPayPlatformType_EnumRef = -1;
		private int EWCGServerState_TypeID = -1;
		private int EWCGServerState_EnumRef = -1;
		private int EWCGLanguage_TypeID = -1;
		private int EWCGLanguage_EnumRef = -1;
		private int EWCGShopGoodsStyle_TypeID = -1;
		private int EWCGShopGoodsStyle_EnumRef = -1;
		private int EWCGGoodsStateType_TypeID = -1;
		private int EWCGGoodsStateType_EnumRef = -1;
		private int EWCGRechargeGoodsChannelType_TypeID = -1;
		private int EWCGRechargeGoodsChannelType_EnumRef = -1;
		/// <summary>
		/// MapObjectElement, MapElement and MapElementLevel are three independent pairs. The
		/// prefixed pairs SLGGameRefDataEnumMapElement and SLGGameRefDataEnumMapObjectElement
		/// further down are separate from these as well.
		/// </summary>
		private int MapObjectElement_TypeID = -1;
		private int MapObjectElement_EnumRef = -1;
		private int MapElement_TypeID = -1;
		private int MapElement_EnumRef = -1;
		private int MapElementLevel_TypeID = -1;
		private int MapElementLevel_EnumRef = -1;
		private int UnityNetworkingBackgroundDownloadPolicy_TypeID = -1;
		private int UnityNetworkingBackgroundDownloadPolicy_EnumRef = -1;
		private int UnityNetworkingBackgroundDownloadStatus_TypeID = -1;
		private int UnityNetworkingBackgroundDownloadStatus_EnumRef = -1;
		private int EWCGAIActionRes_TypeID = -1;
		private int EWCGAIActionRes_EnumRef = -1;
		private int EWCGJudgeChar_TypeID = -1;
		private int EWCGJudgeChar_EnumRef = -1;
		private int EWCGVariableCalType_TypeID = -1;
		private int EWCGVariableCalType_EnumRef = -1;
		private int SLGBattleBattleActorState_TypeID = -1;
		private int SLGBattleBattleActorState_EnumRef = -1;
		private int SLGBattleCommandType_TypeID = -1;
		private int SLGBattleCommandType_EnumRef = -1;
		private int SLGBattleBattleActorType_TypeID = -1;
		private int SLGBattleBattleActorType_EnumRef = -1;
		private int SLGBattleEWCGSpecialHurtTipType_TypeID = -1;
		private int SLGBattleEWCGSpecialHurtTipType_EnumRef = -1;
		private int SLGGameESLGActorState_TypeID = -1;
		private int SLGGameESLGActorState_EnumRef = -1;
		private int EWCGAITarSpecialType_TypeID = -1;
		private int EWCGAITarSpecialType_EnumRef = -1;
		private int EWCGAIActionType_TypeID = -1;
		private int EWCGAIActionType_EnumRef = -1;
		private int EWCGAIActionSpecialType_TypeID = -1;
		private int EWCGAIActionSpecialType_EnumRef = -1;
		private int EWCGEffectTargetType_TypeID = -1;
		private int EWCGEffectTargetType_EnumRef = -1;
		private int EWCGAITarType_TypeID = -1;
		private int EWCGAITarType_EnumRef = -1;
		private int EWCGSingleConditionType_TypeID = -1;
		private int EWCGSingleConditionType_EnumRef = -1;
		private int EWCGValueType_TypeID = -1;
		private int EWCGValueType_EnumRef = -1;
		private int EffectGistType_TypeID = -1;
		private int EffectGistType_EnumRef = -1;
		private int EWCGEffectType_TypeID = -1;
		private int EWCGEffectType_EnumRef = -1;
		private int EWCGTarInfoType_TypeID = -1;
		private int EWCGTarInfoType_EnumRef = -1;
		private int EWCGAITriggerType_TypeID = -1;
		private int EWCGAITriggerType_EnumRef = -1;
		private int EWCGAITriggerSpecialType_TypeID = -1;
		private int EWCGAITriggerSpecialType_EnumRef = -1;
		private int EWCGVariableType_TypeID = -1;
		private int EWCGVariableType_EnumRef = -1;
		private int EWCGDmgType_TypeID = -1;
		private int EWCGDmgType_EnumRef = -1;
		private int HealTarget_TypeID = -1;
		private int HealTarget_EnumRef = -1;
		private int EWCGRelationType_TypeID = -1;
		private int EWCGRelationType_EnumRef = -1;
		private int EWCGMoveType_TypeID = -1;
		private int EWCGMoveType_EnumRef = -1;
		private int EWCGLayer_TypeID = -1;
		private int EWCGLayer_EnumRef = -1;
		private int EWCGDefenseType_TypeID = -1;
		private int EWCGDefenseType_EnumRef = -1;
		private int EWCGAttackType_TypeID = -1;
		private int EWCGAttackType_EnumRef = -1;
		private int EWCGCampPropertyType_TypeID = -1;
		private int EWCGCampPropertyType_EnumRef = -1;
		private int EWCGResouceType_TypeID = -1;
		private int EWCGResouceType_EnumRef = -1;
		private int EWCGEffectVariableType_TypeID = -1;
		private int EWCGEffectVariableType_EnumRef = -1;
		private int EWCGSpecialVariableType_TypeID = -1;
		private int EWCGSpecialVariableType_EnumRef = -1;
		private int EWCGTeamPropertyType_TypeID = -1;
		private int EWCGTeamPropertyType_EnumRef = -1;
		private int EWCGCampResouceType_TypeID = -1;
		private int EWCGCampResouceType_EnumRef = -1;
		private int EWCGTeamValueType_TypeID = -1;
		private int EWCGTeamValueType_EnumRef = -1;
		/// <summary>
		/// A long run of pairs starting with SLGGameRefDataEnum follows. Each is still an
		/// independent pair with its own -1 start, not a member of any shared collection.
		/// </summary>
		private int SLGGameRefDataEnumSource_TypeID = -1;
		private int SLGGameRefDataEnumSource_EnumRef = -1;
		private int SLGGameRefDataEnumActivityType_TypeID = -1;
		private int SLGGameRefDataEnumActivityType_EnumRef = -1;
		private int SLGGameRefDataEnumActivitySumary_TypeID = -1;
		private int SLGGameRefDataEnumActivitySumary_EnumRef = -1;
		private int SLGGameRefDataEnumActivityAltarType_TypeID = -1;
		private int SLGGameRefDataEnumActivityAltarType_EnumRef = -1;
		private int SLGGameRefDataEnumActorType_TypeID = -1;
		private int SLGGameRefDataEnumActorType_EnumRef = -1;
		private int SLGGameRefDataEnumHeroType_TypeID = -1;
		private int SLGGameRefDataEnumHeroType_EnumRef = -1;
		private int SLGGameRefDataEnumHeroAttackType_TypeID = -1;
		private int SLGGameRefDataEnumHeroAttackType_EnumRef = -1;
		private int SLGGameRefDataEnumMoveType_TypeID = -1;
		private int SLGGameRefDataEnumMoveType_EnumRef = -1;
		private int SLGGameRefDataEnumHeroQuality_TypeID = -1;
		private int SLGGameRefDataEnumHeroQuality_EnumRef = -1;
		private int SLGGameRefDataEnumPushType_TypeID = -1;
		private int SLGGameRefDataEnumPushType_EnumRef = -1;
		private int SLGGameRefDataEnumPushLag_TypeID = -1;
		private int SLGGameRefDataEnumPushLag_EnumRef = -1;
		private int SLGGameRefDataEnumUIType_TypeID = -1;
		private int SLGGameRefDataEnumUIType_EnumRef = -1;
		private int SLGGameRefDataEnumBuildingType_TypeID = -1;
		private int SLGGameRefDataEnumBuildingType_EnumRef = -1;
		private int SLGGameRefDataEnumModelType_TypeID = -1;
		private int SLGGameRefDataEnumModelType_EnumRef = -1;
		private int SLGGameRefDataEnumRequireType_TypeID = -1;
		private int SLGGameRefDataEnumRequireType_EnumRef = -1;
		private int SLGGameRefDataEnumBuildAttributeType_TypeID = -1;
		private int SLGGameRefDataEnumBuildAttributeType_EnumRef = -1;
		private int SLGGameRefDataEnumResourceType_TypeID = -1;
		private int SLGGameRefDataEnumResourceType_EnumRef = -1;
		private int SLGGameRefDataEnumBonusType_TypeID = -1;
		private int SLGGameRefDataEnumBonusType_EnumRef = -1;
		private int SLGGameRefDataEnumAppAttribute_TypeID = -1;
		private int SLGGameRefDataEnumAppAttribute_EnumRef = -1;
		private int SLGGameRefDataEnumBarracksType_TypeID = -1;
		private int SLGGameRefDataEnumBarracksType_EnumRef = -1;
		private int SLGGameRefDataEnumDungeonsType_TypeID = -1;
		private int SLGGameRefDataEnumDungeonsType_EnumRef = -1;
		private int SLGGameRefDataEnumLimitType_TypeID = -1;
		private int SLGGameRefDataEnumLimitType_EnumRef = -1;
		private int SLGGameRefDataEnumSignType_TypeID = -1;
		private int SLGGameRefDataEnumSignType_EnumRef = -1;
		private int SLGGameRefDataEnumAttribute_TypeID = -1;
		private int SLGGameRefDataEnumAttribute_EnumRef = -1;
		private int SLGGameRefDataEnumPlayerAttribute_TypeID = -1;
		private int SLGGameRefDataEnumPlayerAttribute_EnumRef = -1;
		private int SLGGameRefDataEnumQuality_TypeID = -1;
		private int SLGGameRefDataEnumQuality_EnumRef = -1;
		private int SLGGameRefDataEnumItemType_TypeID = -1;
		private int SLGGameRefDataEnumItemType_EnumRef = -1;
		private int SLGGameRefDataEnumHeroModelType_TypeID = -1;
		private int SLGGameRefDataEnumHeroModelType_EnumRef = -1;
		private int SLGGameRefDataEnumScienceType_TypeID = -1;
		private int SLGGameRefDataEnumScienceType_EnumRef = -1;
		private int SLGGameRefDataEnumCityType_TypeID = -1;
		private int SLGGameRefDataEnumCityType_EnumRef = -1;
		private int SLGGameRefDataEnumAITriggerType_TypeID = -1;
		private int SLGGameRefDataEnumAITriggerType_EnumRef = -1;
		private int SLGGameRefDataEnumSkillTriggerType_TypeID = -1;
		private int SLGGameRefDataEnumSkillTriggerType_EnumRef = -1;
		private int SLGGameRefDataEnumPassiveEffectType_TypeID = -1;
		private int SLGGameRefDataEnumPassiveEffectType_EnumRef = -1;
		private int SLGGameRefDataEnumSciencePlusType_TypeID = -1;
		private int SLGGameRefDataEnumSciencePlusType_EnumRef = -1;
		private int SLGGameRefDataEnumProduceType_TypeID = -1;
		private int SLGGameRefDataEnumProduceType_EnumRef = -1;
		private int SLGGameRefDataEnumFunctionType_TypeID = -1;
		private int SLGGameRefDataEnumFunctionType_EnumRef = -1;
		private int SLGGameRefDataEnumArmyKindType_TypeID = -1;
		private int SLGGameRefDataEnumArmyKindType_EnumRef = -1;
		private int SLGGameRefDataEnumActorCampType_TypeID = -1;
		private int SLGGameRefDataEnumActorCampType_EnumRef = -1;
		private int SLGGameRefDataEnumBuffValueType_TypeID = -1;
		private int SLGGameRefDataEnumBuffValueType_EnumRef = -1;
		private int SLGGameRefDataEnumBattleReport_TypeID = -1;
		private int SLGGameRefDataEnumBattleReport_EnumRef = -1;
		private int SLGGameRefDataEnumSkillEffectTarType_TypeID = -1;
		private int SLGGameRefDataEnumSkillEffectTarType_EnumRef = -1;
		private int SLGGameRefDataEnumAppType_TypeID = -1;
		private int SLGGameRefDataEnumAppType_EnumRef = -1;
		private int SLGGameRefDataEnumBuffEffectType_TypeID = -1;
		private int SLGGameRefDataEnumBuffEffectType_EnumRef = -1;
		private int SLGGameRefDataEnumGiftType_TypeID = -1;
		private int SLGGameRefDataEnumGiftType_EnumRef = -1;
		private int SLGGameRefDataEnumImmuneEffectType_TypeID = -1;
		private int SLGGameRefDataEnumImmuneEffectType_EnumRef = -1;
		private int SLGGameRefDataEnumFunctionOpen_TypeID = -1;
		private int SLGGameRefDataEnumFunctionOpen_EnumRef = -1;
		private int SLGGameRefDataEnumBattleType_TypeID = -1;
		private int SLGGameRefDataEnumBattleType_EnumRef = -1;
		private int SLGGameRefDataEnumHegemonyAreaType_TypeID = -1;
		private int SLGGameRefDataEnumHegemonyAreaType_EnumRef = -1;
		/// <summary>
		/// SLGGameRefDataEnumGuildJob here and SLGGameGuildJob further down are separate pairs with
		/// separate -1 starts, despite the matching tail of their names.
		/// </summary>
		private int SLGGameRefDataEnumGuildJob_TypeID = -1;
		private int SLGGameRefDataEnumGuildJob_EnumRef = -1;
		private int SLGGameRefDataEnumEquipSlot_TypeID = -1;
		private int SLGGameRefDataEnumEquipSlot_EnumRef = -1;
		private int SLGGameRefDataEnumArtifactAccess_TypeID = -1;
		private int SLGGameRefDataEnumArtifactAccess_EnumRef = -1;
		private int SLGGameRefDataEnumHeroScoreType_TypeID = -1;
		private int SLGGameRefDataEnumHeroScoreType_EnumRef = -1;
		private int SLGGameRefDataEnumAltarType_TypeID = -1;
		private int SLGGameRefDataEnumAltarType_EnumRef = -1;
		private int SLGGameRefDataEnumShopType_TypeID = -1;
		private int SLGGameRefDataEnumShopType_EnumRef = -1;
		private int SLGGameRefDataEnumGoodsType_TypeID = -1;
		private int SLGGameRefDataEnumGoodsType_EnumRef = -1;
		private int SLGGameRefDataEnumMapElement_TypeID = -1;
		private int SLGGameRefDataEnumMapElement_EnumRef = -1;
		private int SLGGameRefDataEnumMapObjectElement_TypeID = -1;
		private int SLGGameRefDataEnumMapObjectElement_EnumRef = -1;
		private int SLGGameRefDataEnumMonsterType_TypeID = -1;
		private int SLGGameRefDataEnumMonsterType_EnumRef = -1;
		private int SLGGameRefDataEnumMonsterRank_TypeID = -1;
		private int SLGGameRefDataEnumMonsterRank_EnumRef = -1;
		private int SLGGameRefDataEnumGrandMapTitleType_TypeID = -1;
		private int SLGGameRefDataEnumGrandMapTitleType_EnumRef = -1;
		private int SLGGameRefDataEnumVisitAbility_TypeID = -1;
		private int SLGGameRefDataEnumVisitAbility_EnumRef = -1;
		private int SLGGameRefDataEnumPubTaskQuality_TypeID = -1;
		private int SLGGameRefDataEnumPubTaskQuality_EnumRef = -1;
		private int SLGGameRefDataEnumPubTaskRequire_TypeID = -1;
		private int SLGGameRefDataEnumPubTaskRequire_EnumRef = -1;
		private int SLGGameRefDataEnumGuildGoalsType_TypeID = -1;
		private int SLGGameRefDataEnumGuildGoalsType_EnumRef = -1;
		private int SLGGameRefDataEnumMode_TypeID = -1;
		private int SLGGameRefDataEnumMode_EnumRef = -1;
		private int SLGGameRefDataEnumSpeedUpType_TypeID = -1;
		private int SLGGameRefDataEnumSpeedUpType_EnumRef = -1;
		private int SLGGameRefDataEnumItemButton_TypeID = -1;
		private int SLGGameRefDataEnumItemButton_EnumRef = -1;
		private int SLGGameRefDataEnumUnitType_TypeID = -1;
		private int SLGGameRefDataEnumUnitType_EnumRef = -1;
		private int SLGGameRefDataEnumMasterSkillType_TypeID = -1;
		private int SLGGameRefDataEnumMasterSkillType_EnumRef = -1;
		private int SLGGameRefDataEnumSkillCamp_TypeID = -1;
		private int SLGGameRefDataEnumSkillCamp_EnumRef = -1;
		private int SLGGameRefDataEnumSkillRange_TypeID = -1;
		private int SLGGameRefDataEnumSkillRange_EnumRef = -1;
		private int SLGGameRefDataEnumSkillTarget_TypeID = -1;
		private int SLGGameRefDataEnumSkillTarget_EnumRef = -1;
		private int SLGGameRefDataEnumSkillScene_TypeID = -1;
		private int SLGGameRefDataEnumSkillScene_EnumRef = -1;
		private int SLGGameRefDataEnumBuildBuffType_TypeID = -1;
		private int SLGGameRefDataEnumBuildBuffType_EnumRef = -1;
		private int SLGGameRefDataEnumPlayerBuffValueType_TypeID = -1;
		private int SLGGameRefDataEnumPlayerBuffValueType_EnumRef = -1;
		private int SLGGameRefDataEnumRangeType_TypeID = -1;
		private int SLGGameRefDataEnumRangeType_EnumRef = -1;
		private int SLGGameRefDataEnumRangePos_TypeID = -1;
		private int SLGGameRefDataEnumRangePos_EnumRef = -1;
		private int SLGGameRefDataEnumBulletType_TypeID = -1;
		private int SLGGameRefDataEnumBulletType_EnumRef = -1;
		private int SLGGameRefDataEnumBuffAdditionType_TypeID = -1;
		private int SLGGameRefDataEnumBuffAdditionType_EnumRef = -1;
		private int SLGGameRefDataEnumBuffType_TypeID = -1;
		private int SLGGameRefDataEnumBuffType_EnumRef = -1;
		private int SLGGameRefDataEnumBuffSuperpositionRule_TypeID = -1;
		private int SLGGameRefDataEnumBuffSuperpositionRule_EnumRef = -1;
		private int SLGGameRefDataEnumShieldValueType_TypeID = -1;
		private int SLGGameRefDataEnumShieldValueType_EnumRef = -1;
		private int SLGGameRefDataEnumParryType_TypeID = -1;
		private int SLGGameRefDataEnumParryType_EnumRef = -1;
		private int SLGGameRefDataEnumDefenseType_TypeID = -1;
		private int SLGGameRefDataEnumDefenseType_EnumRef = -1;
		private int SLGGameRefDataEnumPlayPos_TypeID = -1;
		private int SLGGameRefDataEnumPlayPos_EnumRef = -1;
		private int SLGGameRefDataEnumETRelationType_TypeID = -1;
		private int SLGGameRefDataEnumETRelationType_EnumRef = -1;
		private int SLGGameRefDataEnumBuffTriggerType_TypeID = -1;
		private int SLGGameRefDataEnumBuffTriggerType_EnumRef = -1;
		private int SLGGameRefDataEnumSfxRangePosType_TypeID = -1;
		private int SLGGameRefDataEnumSfxRangePosType_EnumRef = -1;
		private int SLGGameRefDataEnumTaskType_TypeID = -1;
		private int SLGGameRefDataEnumTaskType_EnumRef = -1;
		private int SLGGameRefDataEnumTagType_TypeID = -1;
		private int SLGGameRefDataEnumTagType_EnumRef = -1;
		private int SLGGameRefDataEnumMainTaskType_TypeID = -1;
		private int SLGGameRefDataEnumMainTaskType_EnumRef = -1;
		private int SLGGameRefDataEnumUnlockType_TypeID = -1;
		private int SLGGameRefDataEnumUnlockType_EnumRef = -1;
		private int SLGGameRefDataEnumWordColor_TypeID = -1;
		private int SLGGameRefDataEnumWordColor_EnumRef = -1;
		private int SLGGameRefDataEnumTriggerType_TypeID = -1;
		private int SLGGameRefDataEnumTriggerType_EnumRef = -1;
		/// <summary>
		/// Pairs keep the same two-field layout regardless of prefix, so this one follows the same
		/// rules as its neighbours.
		/// </summary>
		private int RVOAgentMask_TypeID = -1;
		private int RVOAgentMask_EnumRef = -1;
		private int SLGBattleComp_TypeID = -1;
		private int SLGBattleComp_EnumRef = -1;
		private int SLGBattleHeroSkillState_TypeID = -1;
		private int SLGBattleHeroSkillState_EnumRef = -1;
		private int SLGBattlePlayerSkillState_TypeID = -1;
		private int SLGBattlePlayerSkillState_EnumRef = -1;
		private int SLGBattleBattleProces_TypeID = -1;
		private int SLGBattleBattleProces_EnumRef = -1;
		private int SLGBattlePrepareState_TypeID = -1;
		private int SLGBattlePrepareState_EnumRef = -1;
		private int SLGBattleBattleState_TypeID = -1;
		private int SLGBattleBattleState_EnumRef = -1;
		private int EWCGUserState_TypeID = -1;
		private int EWCGUserState_EnumRef = -1;
		private int EWCGSceneType_TypeID = -1;
		private int EWCGSceneType_EnumRef = -1;
		private int EWCGLSGameClientType_TypeID = -1;
		private int EWCGLSGameClientType_EnumRef = -1;
		private int EClientGSLoginType_TypeID = -1;
		private int EClientGSLoginType_EnumRef = -1;
		private int EWCGPosState_TypeID = -1;
		private int EWCGPosState_EnumRef = -1;
		private int EWCGActorOpState_TypeID = -1;
		private int EWCGActorOpState_EnumRef = -1;
		private int EWCGControlState_TypeID = -1;
		private int EWCGControlState_EnumRef = -1;
		private int EWCGSkillTriggerType_TypeID = -1;
		private int EWCGSkillTriggerType_EnumRef = -1;
		private int EWCGEffectRangeType_TypeID = -1;
		private int EWCGEffectRangeType_EnumRef = -1;
		private int EWCGEffectRangeSelectPos_TypeID = -1;
		private int EWCGEffectRangeSelectPos_EnumRef = -1;
		private int EWCGSortCondition_TypeID = -1;
		private int EWCGSortCondition_EnumRef = -1;
		private int EWCGEffectSpecialType_TypeID = -1;
		private int EWCGEffectSpecialType_EnumRef = -1;
		private int EWCGPosEffectType_TypeID = -1;
		private int EWCGPosEffectType_EnumRef = -1;
		private int EWCGPosEffectSpecialType_TypeID = -1;
		private int EWCGPosEffectSpecialType_EnumRef = -1;
		private int EWCGCompareResult_TypeID = -1;
		private int EWCGCompareResult_EnumRef = -1;
		private int WCGPropertyType_TypeID = -1;
		private int WCGPropertyType_EnumRef = -1;
		private int EWCGBothConditionType_TypeID = -1;
		private int EWCGBothConditionType_EnumRef = -1;
		private int EWCGActorSpecialType_TypeID = -1;
		private int EWCGActorSpecialType_EnumRef = -1;
		private int EWCGMiniMapIconType_TypeID = -1;
		private int EWCGMiniMapIconType_EnumRef = -1;
		private int EWCGQuality_TypeID = -1;
		private int EWCGQuality_EnumRef = -1;
		private int ItemQuality_TypeID = -1;
		private int ItemQuality_EnumRef = -1;
		private int EWCGActorUnitType_TypeID = -1;
		private int EWCGActorUnitType_EnumRef = -1;
		private int EWCGUnitType_TypeID = -1;
		private int EWCGUnitType_EnumRef = -1;
		private int EWCGTeamTriggerType_TypeID = -1;
		private int EWCGTeamTriggerType_EnumRef = -1;
		private int EWCGSpecialConditionType_TypeID = -1;
		private int EWCGSpecialConditionType_EnumRef = -1;
		private int EWCGCurrency_TypeID = -1;
		private int EWCGCurrency_EnumRef = -1;
		private int EWCGHandleType_TypeID = -1;
		private int EWCGHandleType_EnumRef = -1;
		private int EWCGTeamBoolType_TypeID = -1;
		private int EWCGTeamBoolType_EnumRef = -1;
		private int EWCGPopulationStepType_TypeID = -1;
		private int EWCGPopulationStepType_EnumRef = -1;
		private int EWCGBattleTagType_TypeID = -1;
		private int EWCGBattleTagType_EnumRef = -1;
		private int EWCGBulletType_TypeID = -1;
		private int EWCGBulletType_EnumRef = -1;
		private int EWCGBuffType_TypeID = -1;
		private int EWCGBuffType_EnumRef = -1;
		private int EWCGOperationBattleTagType_TypeID = -1;
		private int EWCGOperationBattleTagType_EnumRef = -1;
		private int EWCGActorChgType_TypeID = -1;
		private int EWCGActorChgType_EnumRef = -1;
		private int EWCGModelType_TypeID = -1;
		private int EWCGModelType_EnumRef = -1;
		private int EWCGHeroState_TypeID = -1;
		private int EWCGHeroState_EnumRef = -1;
		private int EWCGTeamState_TypeID = -1;
		private int EWCGTeamState_EnumRef = -1;
		private int EWCGTeamSurrenderState_TypeID = -1;
		private int EWCGTeamSurrenderState_EnumRef = -1;
		private int EWCGPingState_TypeID = -1;
		private int EWCGPingState_EnumRef = -1;
		private int EWCGTipType_TypeID = -1;
		private int EWCGTipType_EnumRef = -1;
		private int EWCGEventType_TypeID = -1;
		private int EWCGEventType_EnumRef = -1;
		private int EWCGOperationGridType_TypeID = -1;
		private int EWCGOperationGridType_EnumRef = -1;
		private int EWCGResourceTipType_TypeID = -1;
		private int EWCGResourceTipType_EnumRef = -1;
		private int EWCGCommandType_TypeID = -1;
		private int EWCGCommandType_EnumRef = -1;
		private int EWCGGUIBattleActorUIState_TypeID = -1;
		private int EWCGGUIBattleActorUIState_EnumRef = -1;
		private int AttackTargetType_TypeID = -1;
		private int AttackTargetType_EnumRef = -1;
		private int TutorialMoveMaskElementType_TypeID = -1;
		private int TutorialMoveMaskElementType_EnumRef = -1;
		private int EWCGActorPanelPropertyType_TypeID = -1;
		private int EWCGActorPanelPropertyType_EnumRef = -1;
		private int EWCGBloodBarType_TypeID = -1;
		private int EWCGBloodBarType_EnumRef = -1;
		private int EWCGActorEventType_TypeID = -1;
		private int EWCGActorEventType_EnumRef = -1;
		private int EWCGMiniMapNoticeType_TypeID = -1;
		private int EWCGMiniMapNoticeType_EnumRef = -1;
		private int EWCGResourceDataAnalysisType_TypeID = -1;
		private int EWCGResourceDataAnalysisType_EnumRef = -1;
		private int EWCGActorDataAnalysisType_TypeID = -1;
		private int EWCGActorDataAnalysisType_EnumRef = -1;
		private int EWCGBattleClickType_TypeID = -1;
		private int EWCGBattleClickType_EnumRef = -1;
		private int EWCGActorLocation_TypeID = -1;
		private int EWCGActorLocation_EnumRef = -1;
		private int EWCGMapRemark_TypeID = -1;
		private int EWCGMapRemark_EnumRef = -1;
		private int EWCGOperationType_TypeID = -1;
		private int EWCGOperationType_EnumRef = -1;
		private int EWCGDefenseMaterialType_TypeID = -1;
		private int EWCGDefenseMaterialType_EnumRef = -1;
		private int EWCGHitMaterialType_TypeID = -1;
		private int EWCGHitMaterialType_EnumRef = -1;
		private int EWCGSkillTrackingMethod_TypeID = -1;
		private int EWCGSkillTrackingMethod_EnumRef = -1;
		private int EWCGGUIDungeonType_TypeID = -1;
		private int EWCGGUIDungeonType_EnumRef = -1;
		private int EWCGShopType_TypeID = -1;
		private int EWCGShopType_EnumRef = -1;
		private int EWCGABConditionType_TypeID = -1;
		private int EWCGABConditionType_EnumRef = -1;
		private int EWCGTeamConditionType_TypeID = -1;
		private int EWCGTeamConditionType_EnumRef = -1;
		private int EWCGABActionType_TypeID = -1;
		private int EWCGABActionType_EnumRef = -1;
		private int EWCGABActionRes_TypeID = -1;
		private int EWCGABActionRes_EnumRef = -1;
		private int EWCGBuildingType_TypeID = -1;
		private int EWCGBuildingType_EnumRef = -1;
		private int EWCGABTriggerType_TypeID = -1;
		private int EWCGABTriggerType_EnumRef = -1;
		private int EWCGTeamVariableType_TypeID = -1;
		private int EWCGTeamVariableType_EnumRef = -1;
		private int EWCGABVariableType_TypeID = -1;
		private int EWCGABVariableType_EnumRef = -1;
		private int EWCGItemType_TypeID = -1;
		private int EWCGItemType_EnumRef = -1;
		private int EWCGItemUseType_TypeID = -1;
		private int EWCGItemUseType_EnumRef = -1;
		private int EWCGRefreshType_TypeID = -1;
		private int EWCGRefreshType_EnumRef = -1;
		private int ERefrshStartRefer_TypeID = -1;
		private int ERefrshStartRefer_EnumRef = -1;
		private int EWCGDifficulty_TypeID = -1;
		private int EWCGDifficulty_EnumRef = -1;
		private int EWCGChatType_TypeID = -1;
		private int EWCGChatType_EnumRef = -1;
		private int EWCGRewardDropType_TypeID = -1;
		private int EWCGRewardDropType_EnumRef = -1;
		private int EWCGTutorialEffectDragWndType_TypeID = -1;
		private int EWCGTutorialEffectDragWndType_EnumRef = -1;
		/// <summary>
		/// SLGStageType and SLGUISceneType sit among the EWCG-prefixed pairs, but they are declared
		/// and initialised exactly like them.
		/// </summary>
		private int SLGStageType_TypeID = -1;
		private int SLGStageType_EnumRef = -1;
		private int EWCGWndType_TypeID = -1;
		private int EWCGWndType_EnumRef = -1;
		private int EWCGActorType_TypeID = -1;
		private int EWCGActorType_EnumRef = -1;
		private int SLGUISceneType_TypeID = -1;
		private int SLGUISceneType_EnumRef = -1;
		private int EWCGClientDataType_TypeID = -1;
		private int EWCGClientDataType_EnumRef = -1;
		private int EWCGCusstomGameExchangeClose_TypeID = -1;
		private int EWCGCusstomGameExchangeClose_EnumRef = -1;
		private int EWCGFunctionType_TypeID = -1;
		private int EWCGFunctionType_EnumRef = -1;
		private int EWCGPlayerParam_TypeID = -1;
		private int EWCGPlayerParam_EnumRef = -1;
		private int SLGGameActor2DAnimState_TypeID = -1;
		private int SLGGameActor2DAnimState_EnumRef = -1;
		private int SLGGameStatisticsType_TypeID = -1;
		private int SLGGameStatisticsType_EnumRef = -1;
		private int SLGGameSLGGUIStageType_TypeID = -1;
		private int SLGGameSLGGUIStageType_EnumRef = -1;
		private int SLGGameSLGSceneType_TypeID = -1;
		private int SLGGameSLGSceneType_EnumRef = -1;
		private int SLGGameESLGAnimDirection_TypeID = -1;
		private int SLGGameESLGAnimDirection_EnumRef = -1;
		private int SLGGameESLGLayer_TypeID = -1;
		private int SLGGameESLGLayer_EnumRef = -1;
		private int SLGGameSlgMsgType_TypeID = -1;
		private int SLGGameSlgMsgType_EnumRef = -1;
		private int SLGGameSLGTutorialConditionType_TypeID = -1;
		private int SLGGameSLGTutorialConditionType_EnumRef = -1;
		private int SLGGameSLGTutorialConditionCommonType_TypeID = -1;
		private int SLGGameSLGTutorialConditionCommonType_EnumRef = -1;
		private int SLGGameSLGTutorialStepConditionType_TypeID = -1;
		private int SLGGameSLGTutorialStepConditionType_EnumRef = -1;
		private int SLGGameSLGTutorialStepConditionCommonType_TypeID = -1;
		private int SLGGameSLGTutorialStepConditionCommonType_EnumRef = -1;
		private int SLGGameSLGTutorialEffectType_TypeID = -1;
		private int SLGGameSLGTutorialEffectType_EnumRef = -1;
		private int SLGGameSLGTutorialEffectSpecialType_TypeID = -1;
		private int SLGGameSLGTutorialEffectSpecialType_EnumRef = -1;
		private int SLGGameInvadeType_TypeID = -1;
		private int SLGGameInvadeType_EnumRef = -1;
		private int SLGGameWorldCityBattleType_TypeID = -1;
		private int SLGGameWorldCityBattleType_EnumRef = -1;
		private int SLGGameRealSimulateType_TypeID = -1;
		private int SLGGameRealSimulateType_EnumRef = -1;
		private int SLGGamePlayerSettingType_TypeID = -1;
		private int SLGGamePlayerSettingType_EnumRef = -1;
		private int SLGGameMainUILayout_TypeID = -1;
		private int SLGGameMainUILayout_EnumRef = -1;
		private int SLGGameShareReportSourceType_TypeID = -1;
		private int SLGGameShareReportSourceType_EnumRef = -1;
		private int SLGGameGuildCheckState_TypeID = -1;
		private int SLGGameGuildCheckState_EnumRef = -1;
		private int SLGGameBookmarksType_TypeID = -1;
		private int SLGGameBookmarksType_EnumRef = -1;
		private int SLGGameStrengthClientType_TypeID = -1;
		private int SLGGameStrengthClientType_EnumRef = -1;
		private int SLGGameStrengthType_TypeID = -1;
		private int SLGGameStrengthType_EnumRef = -1;
		private int SLGGameChatChannel_TypeID = -1;
		private int SLGGameChatChannel_EnumRef = -1;
		private int SLGGameChatType_TypeID = -1;
		private int SLGGameChatType_EnumRef = -1;
		private int SLGGameChatClickType_TypeID = -1;
		private int SLGGameChatClickType_EnumRef = -1;
		private int SLGGameReportAttackType_TypeID = -1;
		private int SLGGameReportAttackType_EnumRef = -1;
		private int SLGGameCityMapUnlockState_TypeID = -1;
		private int SLGGameCityMapUnlockState_EnumRef = -1;
		private int SLGGameArmyBuildingState_TypeID = -1;
		private int SLGGameArmyBuildingState_EnumRef = -1;
		private int SLGGameCityBuildingState_TypeID = -1;
		private int SLGGameCityBuildingState_EnumRef = -1;
		private int SLGGameCityBuildingMapType_TypeID = -1;
		private int SLGGameCityBuildingMapType_EnumRef = -1;
		private int SLGGameCityBuildingType_TypeID = -1;
		private int SLGGameCityBuildingType_EnumRef = -1;
		private int SLGGameItemType_TypeID = -1;
		private int SLGGameItemType_EnumRef = -1;
		private int SLGGameBuildingUnlockType_TypeID = -1;
		private int SLGGameBuildingUnlockType_EnumRef = -1;
		private int SLGGameResouceType_TypeID = -1;
		private int SLGGameResouceType_EnumRef = -1;
		private int SLGGameActorPropertyType_TypeID = -1;
		private int SLGGameActorPropertyType_EnumRef = -1;
		private int SLGGameTimerTypeEnum_TypeID = -1;
		private int SLGGameTimerTypeEnum_EnumRef = -1;
		private int SLGGameBuildingBehavior_TypeID = -1;
		private int SLGGameBuildingBehavior_EnumRef = -1;
		private int SLGGameActivationStatus_TypeID = -1;
		private int SLGGameActivationStatus_EnumRef = -1;
		private int SLGGameMarchFightResultEnum_TypeID = -1;
		private int SLGGameMarchFightResultEnum_EnumRef = -1;
		private int SLGGameMarchingStatus_TypeID = -1;
		private int SLGGameMarchingStatus_EnumRef = -1;
		private int SLGGameMarchTypeEnum_TypeID = -1;
		private int SLGGameMarchTypeEnum_EnumRef = -1;
		private int SLGGameHeroType_TypeID = -1;
		private int SLGGameHeroType_EnumRef = -1;
		private int SLGGameCounterTypeEnum_TypeID = -1;
		private int SLGGameCounterTypeEnum_EnumRef = -1;
		private int SLGGameMapClickType_TypeID = -1;
		private int SLGGameMapClickType_EnumRef = -1;
		private int SLGGameCreateNameType_TypeID = -1;
		private int SLGGameCreateNameType_EnumRef = -1;
		private int SLGGameNoneGuildTogType_TypeID = -1;
		private int SLGGameNoneGuildTogType_EnumRef = -1;
		private int SLGGameGuildTogType_TypeID = -1;
		private int SLGGameGuildTogType_EnumRef = -1;
		private int SLGGameGuildApplyState_TypeID = -1;
		private int SLGGameGuildApplyState_EnumRef = -1;
		private int SLGGameGuildApplyMode_TypeID = -1;
		private int SLGGameGuildApplyMode_EnumRef = -1;
		/// <summary>
		/// Compare SLGGameRefDataEnumGuildJob above; the two pairs differ only in prefix and hold
		/// their values apart.
		/// </summary>
		private int SLGGameGuildJob_TypeID = -1;
		private int SLGGameGuildJob_EnumRef = -1;
		private int SLGGameGuildResEnum_TypeID = -1;
		private int SLGGameGuildResEnum_EnumRef = -1;
		private int SLGGameCheckNameResEnum_TypeID = -1;
		private int SLGGameCheckNameResEnum_EnumRef = -1;
		private int SLGGameAcceleratedConstruction_TypeID = -1;
		private int SLGGameAcceleratedConstruction_EnumRef = -1;
		private int SLGGameBattleFightType_TypeID = -1;
		private int SLGGameBattleFightType_EnumRef = -1;
		private int SLGGameViewMarchingType_TypeID = -1;
		private int SLGGameViewMarchingType_EnumRef = -1;
		private int SLGGameWorldShieldType_TypeID = -1;
		private int SLGGameWorldShieldType_EnumRef = -1;
		private int SLGGameEffectParseType_TypeID = -1;
		private int SLGGameEffectParseType_EnumRef = -1;
		private int SLGGameTeamEditType_TypeID = -1;
		private int SLGGameTeamEditType_EnumRef = -1;
		private int SLGGameDailyRefreshValueType_TypeID = -1;
		private int SLGGameDailyRefreshValueType_EnumRef = -1;
		private int SLGGameSpecialActorType_TypeID = -1;
		private int SLGGameSpecialActorType_EnumRef = -1;
		private int SLGGamePubTaskStatusType_TypeID = -1;
		private int SLGGamePubTaskStatusType_EnumRef = -1;
		private int SLGGameTaskStatusType_TypeID = -1;
		private int SLGGameTaskStatusType_EnumRef = -1;
		private int SLGGameRewardBoxState_TypeID = -1;
		private int SLGGameRewardBoxState_EnumRef = -1;
		private int SLGGameSLGTutorialTriggerType_TypeID = -1;
		private int SLGGameSLGTutorialTriggerType_EnumRef = -1;
		private int SLGGameSLGUIViewType_TypeID = -1;
		private int SLGGameSLGUIViewType_EnumRef = -1;
		private int SLGGameSLGLockFuncType_TypeID = -1;
		private int SLGGameSLGLockFuncType_EnumRef = -1;
		private int SLGGameSLGTutorialNoticeRectType_TypeID = -1;
		private int SLGGameSLGTutorialNoticeRectType_EnumRef = -1;
		private int SLGGameRankSystemType_TypeID = -1;
		private int SLGGameRankSystemType_EnumRef = -1;
		private int SLGGameLeaderBoardType_TypeID = -1;
		private int SLGGameLeaderBoardType_EnumRef = -1;
		private int SLGGameHorseRaceLampType_TypeID = -1;
		private int SLGGameHorseRaceLampType_EnumRef = -1;
		private int SLGGameActivityRes_TypeID = -1;
		private int SLGGameActivityRes_EnumRef = -1;
		private int SLGGameActorExhibitionType_TypeID = -1;
		private int SLGGameActorExhibitionType_EnumRef = -1;
		private int SLGGameDrawTimesType_TypeID = -1;
		private int SLGGameDrawTimesType_EnumRef = -1;
		private int SLGGameBattleEffectType_TypeID = -1;
		private int SLGGameBattleEffectType_EnumRef = -1;
		private int SLGGameAdvanceSelect_TypeID = -1;
		private int SLGGameAdvanceSelect_EnumRef = -1;
		private int SLGGameMailMainType_TypeID = -1;
		private int SLGGameMailMainType_EnumRef = -1;
		private int SLGGameMailSpecType_TypeID = -1;
		private int SLGGameMailSpecType_EnumRef = -1;
		private int SLGGameMailMultiType_TypeID = -1;
		private int SLGGameMailMultiType_EnumRef = -1;
		private int SLGGameMailBattleResult_TypeID = -1;
		private int SLGGameMailBattleResult_EnumRef = -1;
		private int SLGGameSysMailSubType_TypeID = -1;
		private int SLGGameSysMailSubType_EnumRef = -1;
		private int SLGGameLetterSubType_TypeID = -1;
		private int SLGGameLetterSubType_EnumRef = -1;
		private int SLGGameBuffValueType_TypeID = -1;
		private int SLGGameBuffValueType_EnumRef = -1;
		private int SLGGamePlayerAccountEnum_TypeID = -1;
		private int SLGGamePlayerAccountEnum_EnumRef = -1;
		private int SLGGameHeroSortType_TypeID = -1;
		private int SLGGameHeroSortType_EnumRef = -1;
		private int SLGGameHeroStateSortType_TypeID = -1;
		private int SLGGameHeroStateSortType_EnumRef = -1;
		private int SLGGameHeroSelectType_TypeID = -1;
		private int SLGGameHeroSelectType_EnumRef = -1;
		private int SLGGameTeamType_TypeID = -1;
		private int SLGGameTeamType_EnumRef = -1;
		private int SLGGameCityHegemonyState_TypeID = -1;
		private int SLGGameCityHegemonyState_EnumRef = -1;
		private int SLGGamePHPEnumLoginOperationType_TypeID = -1;
		private int SLGGamePHPEnumLoginOperationType_EnumRef = -1;
		private int SLGGameLoginStageError_TypeID = -1;
		private int SLGGameLoginStageError_EnumRef = -1;
		private int SLGGameMarchingPathType_TypeID = -1;
		private int SLGGameMarchingPathType_EnumRef = -1;
		private int SLGGamePosShareType_TypeID = -1;
		private int SLGGamePosShareType_EnumRef = -1;
		private int SGPoolInflationType_TypeID = -1;
		private int SGPoolInflationType_EnumRef = -1;
		private int SLGGameBuildingPropertyType_TypeID = -1;
		private int SLGGameBuildingPropertyType_EnumRef = -1;
		private int SLGGameBuildingBubbleType_TypeID = -1;
		private int SLGGameBuildingBubbleType_EnumRef = -1;
		private int SLGGameWallItemType_TypeID = -1;
		private int SLGGameWallItemType_EnumRef = -1;
		private int SLGGameEArmsType_TypeID = -1;
		private int SLGGameEArmsType_EnumRef = -1;
		private int SLGGameSpeedWinType_TypeID = -1;
		private int SLGGameSpeedWinType_EnumRef = -1;
		private int SLGGamePriceExchangeType_TypeID = -1;
		private int SLGGamePriceExchangeType_EnumRef = -1;
		private int SLGGameGuildGiftEnum_TypeID = -1;
		private int SLGGameGuildGiftEnum_EnumRef = -1;
		private int SLGGameGuildGiftState_TypeID = -1;
		private int SLGGameGuildGiftState_EnumRef = -1;
		private int SLGGameGoalsStatus_TypeID = -1;
		private int SLGGameGoalsStatus_EnumRef = -1;
		private int SLGGameGuildDonateType_TypeID = -1;
		private int SLGGameGuildDonateType_EnumRef = -1;
		private int SLGGameGuildMemberSortType_TypeID = -1;
		private int SLGGameGuildMemberSortType_EnumRef = -1;
		private int SLGGameEquipUsageType_TypeID = -1;
		private int SLGGameEquipUsageType_EnumRef = -1;
		private int SLGGameHeroFateNumType_TypeID = -1;
		private int SLGGameHeroFateNumType_EnumRef = -1;
		private int SLGGameHeroInfoTogType_TypeID = -1;
		private int SLGGameHeroInfoTogType_EnumRef = -1;
		private int SLGGameItemTogType_TypeID = -1;
		private int SLGGameItemTogType_EnumRef = -1;
		private int SLGGameWorldMapMenuType_TypeID = -1;
		private int SLGGameWorldMapMenuType_EnumRef = -1;
		private int SLGGameEWCGNoticeContentType_TypeID = -1;
		private int SLGGameEWCGNoticeContentType_EnumRef = -1;
		private int SLGGameRechargeGiftBagListWndTabType_TypeID = -1;
		private int SLGGameRechargeGiftBagListWndTabType_EnumRef = -1;
		private int SLGGameRecycleType_TypeID = -1;
		private int SLGGameRecycleType_EnumRef = -1;
		private int SLGGameUGUISide_TypeID = -1;
		private int SLGGameUGUISide_EnumRef = -1;
		private int SLGGameArtifactViewType_TypeID = -1;
		private int SLGGameArtifactViewType_EnumRef = -1;
		private int SLGGameRadarSearchType_TypeID = -1;
		private int SLGGameRadarSearchType_EnumRef = -1;
		private int SLGGameRadarSortType_TypeID = -1;
		private int SLGGameRadarSortType_EnumRef = -1;
		private int SLGGameRadarShowRuleType_TypeID = -1;
		private int SLGGameRadarShowRuleType_EnumRef = -1;
		private int SLGGameWorldMapMenuResType_TypeID = -1;
		private int SLGGameWorldMapMenuResType_EnumRef = -1;
		private int SLGGameWorldMapResState_TypeID = -1;
		private int SLGGameWorldMapResState_EnumRef = -1;
		private int SLGGamePlayerCityRelation_TypeID = -1;
		private int SLGGamePlayerCityRelation_EnumRef = -1;
		private int SLGGameWorldCityState_TypeID = -1;
		private int SLGGameWorldCityState_EnumRef = -1;
		private int SLGGameUEWCGUISceneLoginViewEnum_TypeID = -1;
		private int SLGGameUEWCGUISceneLoginViewEnum_EnumRef = -1;
		private int SLGGameHeroListTabType_TypeID = -1;
		private int SLGGameHeroListTabType_EnumRef = -1;
		private int SLGGameShortcutEntryItmeType_TypeID = -1;
		private int SLGGameShortcutEntryItmeType_EnumRef = -1;
		private int SLGGameQueueType_TypeID = -1;
		private int SLGGameQueueType_EnumRef = -1;
		private int EWCGPHPGameFunctionId_TypeID = -1;
		private int EWCGPHPGameFunctionId_EnumRef = -1;
		private int EWCGMivitoPHPEventIndex_TypeID = -1;
		private int EWCGMivitoPHPEventIndex_EnumRef = -1;
		private int MivitoPurchaseEvent_TypeID = -1;
		private int MivitoPurchaseEvent_EnumRef = -1;
		private int EWCGStorageSizeType_TypeID = -1;
		private int EWCGStorageSizeType_EnumRef = -1;
		/// <summary>
		/// The XLua-prefixed pairs use the same -1 start and the same TypeID/EnumRef naming as all
		/// the pairs above.
		/// </summary>
		private int XLuaGenFlag_TypeID = -1;
		private int XLuaGenFlag_EnumRef = -1;
		private int XLuaOptimizeFlag_TypeID = -1;
		private int XLuaOptimizeFlag_EnumRef = -1;
		private int XLuaHotfixFlag_TypeID = -1;
		private int XLuaHotfixFlag_EnumRef = -1;
		private int XLuaLuaTypes_TypeID = -1;
		private int XLuaLuaTypes_EnumRef = -1;
		private int XLuaLuaGCOptions_TypeID = -1;
		private int XLuaLuaGCOptions_EnumRef = -1;
		private int XLuaLuaThreadStatus_TypeID = -1;
		private int XLuaLuaThreadStatus_EnumRef = -1;
		private int XLuaTemplateEngineTokenType_TypeID = -1;
		private int XLuaTemplateEngineTokenType_EnumRef = -1;
		private int XLuaLazyMemberTypes_TypeID = -1;
		private int XLuaLazyMemberTypes_EnumRef = -1;
		/// <summary>
		/// From here through the UnityEngineRay2D field there are nine TypeID fields with no
		/// EnumRef partner, each still starting at -1. With all 853 int fields in this run at four
		/// bytes each, they take 3412 bytes per translator.
		/// </summary>
		private int SLGGameDLMapPos_TypeID = -1;
		private int UnityEngineVector2_TypeID = -1;
		private int UnityEngineVector3_TypeID = -1;
		private int UnityEngineVector4_TypeID = -1;
		private int UnityEngineColor_TypeID = -1;
		private int UnityEngineQuaternion_TypeID = -1;
		private int UnityEngineRay_TypeID = -1;
		private int UnityEngineBounds_TypeID = -1;
		private int UnityEngineRay2D_TypeID = -1;
		/// <summary>
		/// The TypeID/EnumRef pairing resumes for the last two entries of the run.
		/// </summary>
		private int UnityEnginePlayMode_TypeID = -1;
		private int UnityEnginePlayMode_EnumRef = -1;
		/// <summary>
		/// This is the last pair before the shared collections; it starts at -1 like every field
		/// above it.
		/// </summary>
		private int UnityEngineUIGraphicRaycasterBlockingObjects_TypeID = -1;
		private int UnityEngineUIGraphicRaycasterBlockingObjects_EnumRef = -1;
        /// <summary>
        /// readonly fixes the reference to this pool for the translator's lifetime, while its
        /// contents can still change. internal lets other types in the same assembly reach it.
        /// </summary>
        internal readonly ObjectPool objects = new ObjectPool();
        /// <summary>
        /// Keys are matched with the supplied ReferenceEqualsComparer instead of the default
        /// comparer, so key lookups follow that comparer's rules rather than each key object's own
        /// Equals and GetHashCode.
        /// </summary>
        internal readonly Dictionary<object, int> reverseMap = new Dictionary<object, int>(new ReferenceEqualsComparer());

        /// <summary>
        /// Maps a Type to an action that takes an IntPtr. Dictionary keys are unique, so adding a
        /// second action for the same Type with Add throws, while assigning through the indexer
        /// replaces the earlier one.
        /// </summary>
        private readonly Dictionary<Type, Action<IntPtr>> delayWrap = new Dictionary<Type, Action<IntPtr>>();

        /// <summary>
        /// Keyed by Type, each value is a factory that takes an int and the LuaEnv and returns a
        /// LuaBase. Nothing is created until a factory is invoked.
        /// </summary>
        private readonly Dictionary<Type, Func<int, LuaEnv, LuaBase>> interfaceBridgeCreators = new Dictionary<Type, Func<int, LuaEnv, LuaBase>>();

        /// <summary>
        /// Maps one Type to another Type. Because it is readonly, the dictionary object itself
        /// cannot be swapped, only its entries changed.
        /// </summary>
        private readonly Dictionary<Type, Type> aliasCfg = new Dictionary<Type, Type>();

        /// <summary>
        /// Unlike the collections above, this dictionary is not readonly, so the field could be
        /// pointed at a different dictionary later. Each Type key can carry only one bool.
        /// </summary>
        private Dictionary<Type, bool> loaded_types = new Dictionary<Type, bool>();

        /// <summary>
        /// Values are WeakReference objects, which do not keep their targets alive. A target can be
        /// collected while its entry stays, so a reader must check whether the target is still
        /// alive before using it.
        /// </summary>
        private Dictionary<int, WeakReference> delegate_bridges = new Dictionary<int, WeakReference>();

        /// <summary>
        /// These three ints start at -1 like the run of fields above. Under the Lua C API, that
        /// value is LUA_REFNIL and is never returned by luaL_ref for a non-nil value.
        /// </summary>
        private int common_array_meta = -1;
        private int common_delegate_meta = -1;
        private int enumerable_pairs_func = -1;

        /// <summary>
        /// Keyed by Type with an int value, this is the reverse of typeMap. When both hold the same
        /// Type-and-int pair, changing one without the other leaves lookups in the two directions
        /// disagreeing.
        /// </summary>
        private Dictionary<Type, int> typeIdMap = new Dictionary<Type, int>();
        /// <summary>
        /// Keyed by int with a Type value, this is the reverse of typeIdMap. An id missing here
        /// makes the indexer throw KeyNotFoundException; TryGetValue returns false instead.
        /// </summary>
        private Dictionary<int, Type> typeMap = new Dictionary<int, Type>();

        /// <summary>
        /// A HashSet holds each Type at most once. Adding a Type already present returns false and
        /// leaves the set unchanged.
        /// </summary>
        private HashSet<Type> privateAccessibleFlags = new HashSet<Type>();

        /// <summary>
        /// With the default comparer, two boxed values of the same type and same value land on the
        /// same key, so repeated boxing of one value does not create extra entries.
        /// </summary>
        private Dictionary<object, int> enumMap = new Dictionary<object, int>();

        /// <summary>
        /// A List keeps strong references to the delegates it holds, so no delegate in it is
        /// collected by the .NET garbage collector while it stays in the list.
        /// </summary>
        private List<LuaDLL.lua_CSFunction> fix_cs_functions = new List<LuaDLL.lua_CSFunction>();

        /// <summary>
        /// This dictionary and the next two are each keyed by Type, one per delegate kind: push,
        /// get and update. A Type can have an entry in any subset of the three, and the indexer
        /// throws for a missing key.
        /// </summary>
        private Dictionary<Type, PushCSObject> custom_push_funcs = new Dictionary<Type, PushCSObject>();
        private Dictionary<Type, GetCSObject> custom_get_funcs = new Dictionary<Type, GetCSObject>();
        private Dictionary<Type, UpdateCSObject> custom_update_funcs = new Dictionary<Type, UpdateCSObject>();

        /// <summary>
        /// With no access modifier, this field is private. It starts at -1 like the other id
        /// fields.
        /// </summary>
        int decimal_type_id = -1;

        /// <summary>
        /// The constructor needs the owning LuaEnv and the raw Lua state pointer L. L is used only
        /// for the registry setup near the end, and the Lua stack is back at its starting height
        /// when the constructor returns.
        /// </summary>
        public ObjectTranslator(LuaEnv luaenv, IntPtr L)
        {
            // The executing assembly, the one that contains this code, goes in first. It therefore
            // comes before every assembly added below in the list's order.
            assemblies = new List<System.Reflection.Assembly>();
            assemblies.Add(Assembly.GetExecutingAssembly());
            // GetAssemblies returns a snapshot of assemblies loaded into the current AppDomain at
            // this moment. Assemblies loaded later are not in this array and are not picked up by
            // this constructor.
            System.Reflection.Assembly[] mm = AppDomain.CurrentDomain.GetAssemblies();

            // Assembly.FullName begins with the simple name followed by a comma, as in
            // "System.Core, Version=...". Each string here, comma included, lines up with that
            // start, and "System," is not a prefix of "System.Core, ...". The three calls run in
            // the order written.
            addAssemblieByName(mm, "mscorlib,");
            addAssemblieByName(mm, "System,");
            addAssemblieByName(mm, "System.Core,");

            // This loop appends every snapshot assembly not already in the list. Assemblies added
            // above keep their earlier position and are not added a second time. List.Contains
            // scans the list with Equals, so each check costs time in proportion to the list's
            // current length.
            for (int i = 0; i < mm.Length; i++)
                if (!assemblies.Contains(mm[i]))
                    assemblies.Add(mm[i]);

            // The LuaEnv is stored before any helper is created, so it is already set when the
            // helpers receive this translator.
            luaEnv = luaenv;

            // The casters and checkers must exist before the method-wrap cache, because both are
            // passed straight into its constructor. Reordering these three lines would hand it
            // null.
            objectCasters = new ObjectCasters(this);
            objectCheckers = new ObjectCheckers(this);
            // The cache receives this translator plus the two helpers just built. All three
            // therefore share state with this translator from the start.
            methodWrapsCache = new MethodWrapsCache(this, objectCheckers, objectCasters);

            // A new StaticLuaCallbacks instance is created per translator. The three delegates
            // below point at static members of that class, so they do not depend on this instance.
            this.metaFunctions = new StaticLuaCallbacks();
            // Assigning a static method group creates a delegate bound to that method. The same
            // pattern sets the load-assembly and cast callbacks on the next two lines.
            importTypeFunction = StaticLuaCallbacks.ImportType;
            loadAssemblyFunction = StaticLuaCallbacks.LoadAssembly;
            castFunction = StaticLuaCallbacks.Cast;

            // This pushes the table that becomes the weak cache; the stack now holds [cache].
            LuaAPI.lua_newtable(L);
            // This pushes the table that becomes the cache's metatable; the stack now holds
            // [cache, meta].
            LuaAPI.lua_newtable(L);
            // The key "__mode" and then the value "v" go on top, giving [cache, meta, "__mode",
            // "v"].
            LuaAPI.xlua_pushasciistring(L, "__mode");
            LuaAPI.xlua_pushasciistring(L, "v");
            // With the value at -1 and the key at -2, index -3 is meta. rawset stores meta.__mode
            // = "v" and pops the key and value, leaving [cache, meta]. rawset skips metamethods.
            LuaAPI.lua_rawset(L, -3);
            // This makes meta the metatable of the table at -2, which is cache, and pops meta,
            // leaving [cache]. With __mode "v", values in cache are weak: an entry whose value has
            // no other strong reference can be removed by the Lua garbage collector, while keys
            // stay strong.
            LuaAPI.lua_setmetatable(L, -2);

            // luaL_ref pops the cache table and stores it in the registry, returning an integer
            // key kept in cacheRef. The stack is back at the height it had on entry. The registry
            // holds the table itself strongly, so only its entries are weak.
            cacheRef = LuaAPI.luaL_ref(L, LuaIndexes.LUA_REGISTRYINDEX);

            // This runs last, after every field above has its value and the cache table is
            // registered.
            initCSharpCallLua();
        }
	}
}
