/*
 * Registers, for a long fixed list of game, plugin, xLua and Unity types, the methods the
 * translator uses to move values of each type between C# and Lua. For each type it supplies a
 * type-specific push method, the translator's shared Get method group and a type-specific update
 * method. The nested class holds one static Init that makes one RegisterPushAndGetAndUpdate call
 * per type, all against the translator passed in. Every push and update method is reached through
 * that translator and named after the type's namespace-qualified name with the dots removed.
 * Adding a type here therefore needs both methods to exist under exactly those names. Init itself
 * moves no values; it only hands the delegates to the translator.
 */
namespace XLua
{
    public partial class ObjectTranslator
    {
        /// <summary>
        /// Its only member is Init. Because the class is nested inside ObjectTranslator, Init can
        /// name the translator's members even if they are private, so the push and update methods
        /// it passes need not be public.
        /// </summary>
        private class IniterAdderAutoApplySchedule
        {
            /// <summary>
            /// Init is static and keeps no state of its own; all of its work goes through the
            /// translator argument. Each call gives the type explicitly in angle brackets, followed
            /// by three method groups. The compiler converts each group into the delegate type that
            /// RegisterPushAndGetAndUpdate declares for that T. If a named method is missing, or
            /// its signature does not fit, the build fails at that line rather than at run time.
            /// </summary>
            private static void Init(LuaEnv luaenv, ObjectTranslator translator)
            {
                // Here the method names have no namespace part: the type is written bare, and Push
                // or Update is followed directly by its name. translator.Get is the same method
                // group on every line. Because T is stated explicitly, the compiler already knows
                // the get delegate type and picks the Get overload whose signature matches it for
                // AutoApplySchedule. No type-specific getter name is needed, unlike the push and
                // update sides.
                translator.RegisterPushAndGetAndUpdate<AutoApplySchedule>(translator.PushAutoApplySchedule, translator.Get, translator.UpdateAutoApplySchedule);
                // Worked name trace: the namespace's last segment and the type name begin with the
                // same word. Joining the segments without dots therefore puts that word twice in a
                // row in both method names. The rule copies every segment as it is and never
                // merges repeats.
                translator.RegisterPushAndGetAndUpdate<Valkyrie.VPaint.VPaintBlendMode>(translator.PushValkyrieVPaintVPaintBlendMode, translator.Get, translator.UpdateValkyrieVPaintVPaintBlendMode);
                translator.RegisterPushAndGetAndUpdate<Valkyrie.VPaint.VPaintActionType>(translator.PushValkyrieVPaintVPaintActionType, translator.Get, translator.UpdateValkyrieVPaintVPaintActionType);
                // This Google Play Games run builds its names the same way.
                // GooglePlayGames.BasicApi.CommonStatusCodes drops its dots to give
                // PushGooglePlayGamesBasicApiCommonStatusCodes and
                // UpdateGooglePlayGamesBasicApiCommonStatusCodes. The shared prefix runs through
                // the SavedGame types below.
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.CommonStatusCodes>(translator.PushGooglePlayGamesBasicApiCommonStatusCodes, translator.Get, translator.UpdateGooglePlayGamesBasicApiCommonStatusCodes);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.DataSource>(translator.PushGooglePlayGamesBasicApiDataSource, translator.Get, translator.UpdateGooglePlayGamesBasicApiDataSource);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.ResponseStatus>(translator.PushGooglePlayGamesBasicApiResponseStatus, translator.Get, translator.UpdateGooglePlayGamesBasicApiResponseStatus);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.UIStatus>(translator.PushGooglePlayGamesBasicApiUIStatus, translator.Get, translator.UpdateGooglePlayGamesBasicApiUIStatus);
                // The three Leaderboard types share the namespace and differ only in the last
                // segment. Copying one of these lines for a new type means changing the type
                // argument and both method names together, or the call binds to the wrong type's
                // delegates or fails to compile.
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.LeaderboardStart>(translator.PushGooglePlayGamesBasicApiLeaderboardStart, translator.Get, translator.UpdateGooglePlayGamesBasicApiLeaderboardStart);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.LeaderboardTimeSpan>(translator.PushGooglePlayGamesBasicApiLeaderboardTimeSpan, translator.Get, translator.UpdateGooglePlayGamesBasicApiLeaderboardTimeSpan);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.LeaderboardCollection>(translator.PushGooglePlayGamesBasicApiLeaderboardCollection, translator.Get, translator.UpdateGooglePlayGamesBasicApiLeaderboardCollection);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.VideoCaptureMode>(translator.PushGooglePlayGamesBasicApiVideoCaptureMode, translator.Get, translator.UpdateGooglePlayGamesBasicApiVideoCaptureMode);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.VideoQualityLevel>(translator.PushGooglePlayGamesBasicApiVideoQualityLevel, translator.Get, translator.UpdateGooglePlayGamesBasicApiVideoQualityLevel);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.VideoCaptureOverlayState>(translator.PushGooglePlayGamesBasicApiVideoCaptureOverlayState, translator.Get, translator.UpdateGooglePlayGamesBasicApiVideoCaptureOverlayState);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.Gravity>(translator.PushGooglePlayGamesBasicApiGravity, translator.Get, translator.UpdateGooglePlayGamesBasicApiGravity);
                // Each extra namespace level adds its own segment.
                // GooglePlayGames.BasicApi.Events.EventVisibility yields
                // PushGooglePlayGamesBasicApiEventsEventVisibility, with Events between BasicApi
                // and the type name.
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.Events.EventVisibility>(translator.PushGooglePlayGamesBasicApiEventsEventVisibility, translator.Get, translator.UpdateGooglePlayGamesBasicApiEventsEventVisibility);
                // The same applies to the Nearby level: the segment sits between BasicApi and
                // InitializationStatus in both names.
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.Nearby.InitializationStatus>(translator.PushGooglePlayGamesBasicApiNearbyInitializationStatus, translator.Get, translator.UpdateGooglePlayGamesBasicApiNearbyInitializationStatus);
                // The three SavedGame types carry the SavedGame segment. Leaving it out would name
                // a different, nonexistent method such as
                // PushGooglePlayGamesBasicApiConflictResolutionStrategy, and the line would not
                // compile.
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy>(translator.PushGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy, translator.Get, translator.UpdateGooglePlayGamesBasicApiSavedGameConflictResolutionStrategy);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus>(translator.PushGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus, translator.Get, translator.UpdateGooglePlayGamesBasicApiSavedGameSavedGameRequestStatus);
                translator.RegisterPushAndGetAndUpdate<GooglePlayGames.BasicApi.SavedGame.SelectUIStatus>(translator.PushGooglePlayGamesBasicApiSavedGameSelectUIStatus, translator.Get, translator.UpdateGooglePlayGamesBasicApiSavedGameSelectUIStatus);
                // Types in the GarvaFen namespace follow the same naming rule. For example,
                // GarvaFen.ClientStat maps to PushGarvaFenClientStat and
                // UpdateGarvaFenClientStat.
                translator.RegisterPushAndGetAndUpdate<GarvaFen.DownloadErrorType>(translator.PushGarvaFenDownloadErrorType, translator.Get, translator.UpdateGarvaFenDownloadErrorType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ClientStat>(translator.PushGarvaFenClientStat, translator.Get, translator.UpdateGarvaFenClientStat);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.DisconnectReason>(translator.PushGarvaFenDisconnectReason, translator.Get, translator.UpdateGarvaFenDisconnectReason);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.EALCameraTimingTransMoveState>(translator.PushGarvaFenEALCameraTimingTransMoveState, translator.Get, translator.UpdateGarvaFenEALCameraTimingTransMoveState);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALGUIListLayoutStyle>(translator.PushGarvaFenALGUIListLayoutStyle, translator.Get, translator.UpdateGarvaFenALGUIListLayoutStyle);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.EWCGPlatType>(translator.PushGarvaFenEWCGPlatType, translator.Get, translator.UpdateGarvaFenEWCGPlatType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.AdditionLifeType>(translator.PushGarvaFenAdditionLifeType, translator.Get, translator.UpdateGarvaFenAdditionLifeType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.AdditionPositionType>(translator.PushGarvaFenAdditionPositionType, translator.Get, translator.UpdateGarvaFenAdditionPositionType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.AdditionTimeType>(translator.PushGarvaFenAdditionTimeType, translator.Get, translator.UpdateGarvaFenAdditionTimeType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.CreatureActionLayer>(translator.PushGarvaFenCreatureActionLayer, translator.Get, translator.UpdateGarvaFenCreatureActionLayer);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.RemoveAnimationType>(translator.PushGarvaFenRemoveAnimationType, translator.Get, translator.UpdateGarvaFenRemoveAnimationType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALCharacterActionStateType>(translator.PushGarvaFenALCharacterActionStateType, translator.Get, translator.UpdateGarvaFenALCharacterActionStateType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALCharacterMoveStateType>(translator.PushGarvaFenALCharacterMoveStateType, translator.Get, translator.UpdateGarvaFenALCharacterMoveStateType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALCharacterJumpStateType>(translator.PushGarvaFenALCharacterJumpStateType, translator.Get, translator.UpdateGarvaFenALCharacterJumpStateType);
                // GUISceneType sits among the GarvaFen registrations but is written without the
                // GarvaFen qualifier. Its method names, PushGUISceneType and UpdateGUISceneType,
                // lack the GarvaFen part accordingly, so its position in the list says nothing
                // about its namespace.
                translator.RegisterPushAndGetAndUpdate<GUISceneType>(translator.PushGUISceneType, translator.Get, translator.UpdateGUISceneType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.EALUIWndLayer>(translator.PushGarvaFenEALUIWndLayer, translator.Get, translator.UpdateGarvaFenEALUIWndLayer);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALGUIWndPositionSetting>(translator.PushGarvaFenALGUIWndPositionSetting, translator.Get, translator.UpdateGarvaFenALGUIWndPositionSetting);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALGUILengthType>(translator.PushGarvaFenALGUILengthType, translator.Get, translator.UpdateGarvaFenALGUILengthType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALGUIBaseMouseStat>(translator.PushGarvaFenALGUIBaseMouseStat, translator.Get, translator.UpdateGarvaFenALGUIBaseMouseStat);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.EALGUIScrollBarDirection>(translator.PushGarvaFenEALGUIScrollBarDirection, translator.Get, translator.UpdateGarvaFenEALGUIScrollBarDirection);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.EALGUIOpButtonType>(translator.PushGarvaFenEALGUIOpButtonType, translator.Get, translator.UpdateGarvaFenEALGUIOpButtonType);
                translator.RegisterPushAndGetAndUpdate<GarvaFen.ALLogLevel>(translator.PushGarvaFenALLogLevel, translator.Get, translator.UpdateGarvaFenALLogLevel);
                // The joining rule treats every segment alike, so
                // SevenZip.CommandLineParser.SwitchType becomes
                // PushSevenZipCommandLineParserSwitchType. Because dots are simply dropped, two
                // full names that differ only in where the dots fall would map to the same method
                // name. They could not both be registered by this naming scheme.
                translator.RegisterPushAndGetAndUpdate<SevenZip.CommandLineParser.SwitchType>(translator.PushSevenZipCommandLineParserSwitchType, translator.Get, translator.UpdateSevenZipCommandLineParserSwitchType);
                // A shorter SevenZip name: SevenZip.CoderPropID gives PushSevenZipCoderPropID and
                // UpdateSevenZipCoderPropID.
                translator.RegisterPushAndGetAndUpdate<SevenZip.CoderPropID>(translator.PushSevenZipCoderPropID, translator.Get, translator.UpdateSevenZipCoderPropID);
                // A run of bare types whose own names already begin with EWCG starts here. Their
                // method names are just Push or Update plus the type name, for example
                // EWCGAnimDirection giving PushEWCGAnimDirection. EWCG here is part of the type
                // name, not a namespace.
                translator.RegisterPushAndGetAndUpdate<EWCGAnimDirection>(translator.PushEWCGAnimDirection, translator.Get, translator.UpdateEWCGAnimDirection);
                translator.RegisterPushAndGetAndUpdate<EWCGActorState>(translator.PushEWCGActorState, translator.Get, translator.UpdateEWCGActorState);
                // SLG at the start of SLGEffectRangeType is likewise part of the type name.
                // Compare SLGGame.ESLGActorState further down, whose namespace adds SLGGame to
                // give PushSLGGameESLGActorState.
                translator.RegisterPushAndGetAndUpdate<SLGEffectRangeType>(translator.PushSLGEffectRangeType, translator.Get, translator.UpdateSLGEffectRangeType);
                translator.RegisterPushAndGetAndUpdate<SLGBuildingAreaColorType>(translator.PushSLGBuildingAreaColorType, translator.Get, translator.UpdateSLGBuildingAreaColorType);
                translator.RegisterPushAndGetAndUpdate<EWCGDeviceOSType>(translator.PushEWCGDeviceOSType, translator.Get, translator.UpdateEWCGDeviceOSType);
                translator.RegisterPushAndGetAndUpdate<EWCGAppLoginPlatformType>(translator.PushEWCGAppLoginPlatformType, translator.Get, translator.UpdateEWCGAppLoginPlatformType);
                translator.RegisterPushAndGetAndUpdate<EWCGAppPayPlatformType>(translator.PushEWCGAppPayPlatformType, translator.Get, translator.UpdateEWCGAppPayPlatformType);
                translator.RegisterPushAndGetAndUpdate<EWCGServerState>(translator.PushEWCGServerState, translator.Get, translator.UpdateEWCGServerState);
                translator.RegisterPushAndGetAndUpdate<EWCGLanguage>(translator.PushEWCGLanguage, translator.Get, translator.UpdateEWCGLanguage);
                translator.RegisterPushAndGetAndUpdate<EWCGShopGoodsStyle>(translator.PushEWCGShopGoodsStyle, translator.Get, translator.UpdateEWCGShopGoodsStyle);
                translator.RegisterPushAndGetAndUpdate<EWCGGoodsStateType>(translator.PushEWCGGoodsStateType, translator.Get, translator.UpdateEWCGGoodsStateType);
                translator.RegisterPushAndGetAndUpdate<EWCGRechargeGoodsChannelType>(translator.PushEWCGRechargeGoodsChannelType, translator.Get, translator.UpdateEWCGRechargeGoodsChannelType);
                // MapObjectElement, MapElement and MapElementLevel are bare types. They are
                // distinct from SLGGame.RefData.EnumMapElement and EnumMapObjectElement registered
                // later, and each has its own pair of methods.
                translator.RegisterPushAndGetAndUpdate<MapObjectElement>(translator.PushMapObjectElement, translator.Get, translator.UpdateMapObjectElement);
                translator.RegisterPushAndGetAndUpdate<MapElement>(translator.PushMapElement, translator.Get, translator.UpdateMapElement);
                translator.RegisterPushAndGetAndUpdate<MapElementLevel>(translator.PushMapElementLevel, translator.Get, translator.UpdateMapElementLevel);
                // Unity.Networking types follow the same rule:
                // Unity.Networking.BackgroundDownloadPolicy gives
                // PushUnityNetworkingBackgroundDownloadPolicy. The Status type on the next line
                // shares the prefix.
                translator.RegisterPushAndGetAndUpdate<Unity.Networking.BackgroundDownloadPolicy>(translator.PushUnityNetworkingBackgroundDownloadPolicy, translator.Get, translator.UpdateUnityNetworkingBackgroundDownloadPolicy);
                translator.RegisterPushAndGetAndUpdate<Unity.Networking.BackgroundDownloadStatus>(translator.PushUnityNetworkingBackgroundDownloadStatus, translator.Get, translator.UpdateUnityNetworkingBackgroundDownloadStatus);
                translator.RegisterPushAndGetAndUpdate<EWCGAIActionRes>(translator.PushEWCGAIActionRes, translator.Get, translator.UpdateEWCGAIActionRes);
                translator.RegisterPushAndGetAndUpdate<EWCGJudgeChar>(translator.PushEWCGJudgeChar, translator.Get, translator.UpdateEWCGJudgeChar);
                translator.RegisterPushAndGetAndUpdate<EWCGVariableCalType>(translator.PushEWCGVariableCalType, translator.Get, translator.UpdateEWCGVariableCalType);
                // The SLGBattle namespace starts here. Its namespace part keeps these names apart
                // from bare types with similar short names: SLGBattle.CommandType uses
                // PushSLGBattleCommandType, while EWCGCommandType further down uses
                // PushEWCGCommandType.
                translator.RegisterPushAndGetAndUpdate<SLGBattle.BattleActorState>(translator.PushSLGBattleBattleActorState, translator.Get, translator.UpdateSLGBattleBattleActorState);
                translator.RegisterPushAndGetAndUpdate<SLGBattle.CommandType>(translator.PushSLGBattleCommandType, translator.Get, translator.UpdateSLGBattleCommandType);
                // SLGBattle.BattleActorType, SLGGame.RefData.EnumActorType and EWCGActorType are
                // separate types registered on separate lines. Each has its own push and update
                // pair, so changing one leaves the others as they are.
                translator.RegisterPushAndGetAndUpdate<SLGBattle.BattleActorType>(translator.PushSLGBattleBattleActorType, translator.Get, translator.UpdateSLGBattleBattleActorType);
                // A type whose name starts with EWCG but lives in SLGBattle keeps the namespace
                // part: PushSLGBattleEWCGSpecialHurtTipType, not PushEWCGSpecialHurtTipType.
                translator.RegisterPushAndGetAndUpdate<SLGBattle.EWCGSpecialHurtTipType>(translator.PushSLGBattleEWCGSpecialHurtTipType, translator.Get, translator.UpdateSLGBattleEWCGSpecialHurtTipType);
                // A single SLGGame type appears here among the EWCG and SLGBattle runs. Its names
                // follow SLGGame.ESLGActorState, giving PushSLGGameESLGActorState.
                translator.RegisterPushAndGetAndUpdate<SLGGame.ESLGActorState>(translator.PushSLGGameESLGActorState, translator.Get, translator.UpdateSLGGameESLGActorState);
                translator.RegisterPushAndGetAndUpdate<EWCGAITarSpecialType>(translator.PushEWCGAITarSpecialType, translator.Get, translator.UpdateEWCGAITarSpecialType);
                translator.RegisterPushAndGetAndUpdate<EWCGAIActionType>(translator.PushEWCGAIActionType, translator.Get, translator.UpdateEWCGAIActionType);
                translator.RegisterPushAndGetAndUpdate<EWCGAIActionSpecialType>(translator.PushEWCGAIActionSpecialType, translator.Get, translator.UpdateEWCGAIActionSpecialType);
                translator.RegisterPushAndGetAndUpdate<EWCGEffectTargetType>(translator.PushEWCGEffectTargetType, translator.Get, translator.UpdateEWCGEffectTargetType);
                translator.RegisterPushAndGetAndUpdate<EWCGAITarType>(translator.PushEWCGAITarType, translator.Get, translator.UpdateEWCGAITarType);
                translator.RegisterPushAndGetAndUpdate<EWCGSingleConditionType>(translator.PushEWCGSingleConditionType, translator.Get, translator.UpdateEWCGSingleConditionType);
                translator.RegisterPushAndGetAndUpdate<EWCGValueType>(translator.PushEWCGValueType, translator.Get, translator.UpdateEWCGValueType);
                // EffectGistType has no EWCG prefix, so its methods are PushEffectGistType and
                // UpdateEffectGistType. Searching by a shared prefix alone would miss it.
                translator.RegisterPushAndGetAndUpdate<EffectGistType>(translator.PushEffectGistType, translator.Get, translator.UpdateEffectGistType);
                translator.RegisterPushAndGetAndUpdate<EWCGEffectType>(translator.PushEWCGEffectType, translator.Get, translator.UpdateEWCGEffectType);
                translator.RegisterPushAndGetAndUpdate<EWCGTarInfoType>(translator.PushEWCGTarInfoType, translator.Get, translator.UpdateEWCGTarInfoType);
                translator.RegisterPushAndGetAndUpdate<EWCGAITriggerType>(translator.PushEWCGAITriggerType, translator.Get, translator.UpdateEWCGAITriggerType);
                translator.RegisterPushAndGetAndUpdate<EWCGAITriggerSpecialType>(translator.PushEWCGAITriggerSpecialType, translator.Get, translator.UpdateEWCGAITriggerSpecialType);
                translator.RegisterPushAndGetAndUpdate<EWCGVariableType>(translator.PushEWCGVariableType, translator.Get, translator.UpdateEWCGVariableType);
                translator.RegisterPushAndGetAndUpdate<EWCGDmgType>(translator.PushEWCGDmgType, translator.Get, translator.UpdateEWCGDmgType);
                translator.RegisterPushAndGetAndUpdate<HealTarget>(translator.PushHealTarget, translator.Get, translator.UpdateHealTarget);
                translator.RegisterPushAndGetAndUpdate<EWCGRelationType>(translator.PushEWCGRelationType, translator.Get, translator.UpdateEWCGRelationType);
                translator.RegisterPushAndGetAndUpdate<EWCGMoveType>(translator.PushEWCGMoveType, translator.Get, translator.UpdateEWCGMoveType);
                translator.RegisterPushAndGetAndUpdate<EWCGLayer>(translator.PushEWCGLayer, translator.Get, translator.UpdateEWCGLayer);
                translator.RegisterPushAndGetAndUpdate<EWCGDefenseType>(translator.PushEWCGDefenseType, translator.Get, translator.UpdateEWCGDefenseType);
                translator.RegisterPushAndGetAndUpdate<EWCGAttackType>(translator.PushEWCGAttackType, translator.Get, translator.UpdateEWCGAttackType);
                translator.RegisterPushAndGetAndUpdate<EWCGCampPropertyType>(translator.PushEWCGCampPropertyType, translator.Get, translator.UpdateEWCGCampPropertyType);
                // Method names repeat the type name letter for letter, Resouce included. Renaming
                // the type therefore means renaming both methods and this line together, and the
                // same holds for EWCGCampResouceType and SLGGame.ResouceType.
                translator.RegisterPushAndGetAndUpdate<EWCGResouceType>(translator.PushEWCGResouceType, translator.Get, translator.UpdateEWCGResouceType);
                translator.RegisterPushAndGetAndUpdate<EWCGEffectVariableType>(translator.PushEWCGEffectVariableType, translator.Get, translator.UpdateEWCGEffectVariableType);
                translator.RegisterPushAndGetAndUpdate<EWCGSpecialVariableType>(translator.PushEWCGSpecialVariableType, translator.Get, translator.UpdateEWCGSpecialVariableType);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamPropertyType>(translator.PushEWCGTeamPropertyType, translator.Get, translator.UpdateEWCGTeamPropertyType);
                translator.RegisterPushAndGetAndUpdate<EWCGCampResouceType>(translator.PushEWCGCampResouceType, translator.Get, translator.UpdateEWCGCampResouceType);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamValueType>(translator.PushEWCGTeamValueType, translator.Get, translator.UpdateEWCGTeamValueType);
                // The SLGGame.RefData run begins and continues through EnumTriggerType. Every type
                // name in it starts with Enum, and each name is built as SLGGame plus RefData plus
                // the type name: SLGGame.RefData.EnumSource gives PushSLGGameRefDataEnumSource and
                // UpdateSLGGameRefDataEnumSource.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSource>(translator.PushSLGGameRefDataEnumSource, translator.Get, translator.UpdateSLGGameRefDataEnumSource);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumActivityType>(translator.PushSLGGameRefDataEnumActivityType, translator.Get, translator.UpdateSLGGameRefDataEnumActivityType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumActivitySumary>(translator.PushSLGGameRefDataEnumActivitySumary, translator.Get, translator.UpdateSLGGameRefDataEnumActivitySumary);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumActivityAltarType>(translator.PushSLGGameRefDataEnumActivityAltarType, translator.Get, translator.UpdateSLGGameRefDataEnumActivityAltarType);
                // EnumHeroType further on and SLGGame.HeroType in the SLGGame run are different
                // types, told apart in their method names by the RefData segment and the Enum
                // prefix.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumActorType>(translator.PushSLGGameRefDataEnumActorType, translator.Get, translator.UpdateSLGGameRefDataEnumActorType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumHeroType>(translator.PushSLGGameRefDataEnumHeroType, translator.Get, translator.UpdateSLGGameRefDataEnumHeroType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumHeroAttackType>(translator.PushSLGGameRefDataEnumHeroAttackType, translator.Get, translator.UpdateSLGGameRefDataEnumHeroAttackType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMoveType>(translator.PushSLGGameRefDataEnumMoveType, translator.Get, translator.UpdateSLGGameRefDataEnumMoveType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumHeroQuality>(translator.PushSLGGameRefDataEnumHeroQuality, translator.Get, translator.UpdateSLGGameRefDataEnumHeroQuality);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPushType>(translator.PushSLGGameRefDataEnumPushType, translator.Get, translator.UpdateSLGGameRefDataEnumPushType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPushLag>(translator.PushSLGGameRefDataEnumPushLag, translator.Get, translator.UpdateSLGGameRefDataEnumPushLag);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumUIType>(translator.PushSLGGameRefDataEnumUIType, translator.Get, translator.UpdateSLGGameRefDataEnumUIType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuildingType>(translator.PushSLGGameRefDataEnumBuildingType, translator.Get, translator.UpdateSLGGameRefDataEnumBuildingType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumModelType>(translator.PushSLGGameRefDataEnumModelType, translator.Get, translator.UpdateSLGGameRefDataEnumModelType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumRequireType>(translator.PushSLGGameRefDataEnumRequireType, translator.Get, translator.UpdateSLGGameRefDataEnumRequireType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuildAttributeType>(translator.PushSLGGameRefDataEnumBuildAttributeType, translator.Get, translator.UpdateSLGGameRefDataEnumBuildAttributeType);
                // SLGGame.RefData.EnumResourceType, SLGGame.ResouceType and EWCGResouceType are
                // three separate registrations with three separate method pairs. Their names
                // differ in namespace part and spelling.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumResourceType>(translator.PushSLGGameRefDataEnumResourceType, translator.Get, translator.UpdateSLGGameRefDataEnumResourceType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBonusType>(translator.PushSLGGameRefDataEnumBonusType, translator.Get, translator.UpdateSLGGameRefDataEnumBonusType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumAppAttribute>(translator.PushSLGGameRefDataEnumAppAttribute, translator.Get, translator.UpdateSLGGameRefDataEnumAppAttribute);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBarracksType>(translator.PushSLGGameRefDataEnumBarracksType, translator.Get, translator.UpdateSLGGameRefDataEnumBarracksType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumDungeonsType>(translator.PushSLGGameRefDataEnumDungeonsType, translator.Get, translator.UpdateSLGGameRefDataEnumDungeonsType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumLimitType>(translator.PushSLGGameRefDataEnumLimitType, translator.Get, translator.UpdateSLGGameRefDataEnumLimitType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSignType>(translator.PushSLGGameRefDataEnumSignType, translator.Get, translator.UpdateSLGGameRefDataEnumSignType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumAttribute>(translator.PushSLGGameRefDataEnumAttribute, translator.Get, translator.UpdateSLGGameRefDataEnumAttribute);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPlayerAttribute>(translator.PushSLGGameRefDataEnumPlayerAttribute, translator.Get, translator.UpdateSLGGameRefDataEnumPlayerAttribute);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumQuality>(translator.PushSLGGameRefDataEnumQuality, translator.Get, translator.UpdateSLGGameRefDataEnumQuality);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumItemType>(translator.PushSLGGameRefDataEnumItemType, translator.Get, translator.UpdateSLGGameRefDataEnumItemType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumHeroModelType>(translator.PushSLGGameRefDataEnumHeroModelType, translator.Get, translator.UpdateSLGGameRefDataEnumHeroModelType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumScienceType>(translator.PushSLGGameRefDataEnumScienceType, translator.Get, translator.UpdateSLGGameRefDataEnumScienceType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumCityType>(translator.PushSLGGameRefDataEnumCityType, translator.Get, translator.UpdateSLGGameRefDataEnumCityType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumAITriggerType>(translator.PushSLGGameRefDataEnumAITriggerType, translator.Get, translator.UpdateSLGGameRefDataEnumAITriggerType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSkillTriggerType>(translator.PushSLGGameRefDataEnumSkillTriggerType, translator.Get, translator.UpdateSLGGameRefDataEnumSkillTriggerType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPassiveEffectType>(translator.PushSLGGameRefDataEnumPassiveEffectType, translator.Get, translator.UpdateSLGGameRefDataEnumPassiveEffectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSciencePlusType>(translator.PushSLGGameRefDataEnumSciencePlusType, translator.Get, translator.UpdateSLGGameRefDataEnumSciencePlusType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumProduceType>(translator.PushSLGGameRefDataEnumProduceType, translator.Get, translator.UpdateSLGGameRefDataEnumProduceType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumFunctionType>(translator.PushSLGGameRefDataEnumFunctionType, translator.Get, translator.UpdateSLGGameRefDataEnumFunctionType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumArmyKindType>(translator.PushSLGGameRefDataEnumArmyKindType, translator.Get, translator.UpdateSLGGameRefDataEnumArmyKindType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumActorCampType>(translator.PushSLGGameRefDataEnumActorCampType, translator.Get, translator.UpdateSLGGameRefDataEnumActorCampType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuffValueType>(translator.PushSLGGameRefDataEnumBuffValueType, translator.Get, translator.UpdateSLGGameRefDataEnumBuffValueType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBattleReport>(translator.PushSLGGameRefDataEnumBattleReport, translator.Get, translator.UpdateSLGGameRefDataEnumBattleReport);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSkillEffectTarType>(translator.PushSLGGameRefDataEnumSkillEffectTarType, translator.Get, translator.UpdateSLGGameRefDataEnumSkillEffectTarType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumAppType>(translator.PushSLGGameRefDataEnumAppType, translator.Get, translator.UpdateSLGGameRefDataEnumAppType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuffEffectType>(translator.PushSLGGameRefDataEnumBuffEffectType, translator.Get, translator.UpdateSLGGameRefDataEnumBuffEffectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumGiftType>(translator.PushSLGGameRefDataEnumGiftType, translator.Get, translator.UpdateSLGGameRefDataEnumGiftType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumImmuneEffectType>(translator.PushSLGGameRefDataEnumImmuneEffectType, translator.Get, translator.UpdateSLGGameRefDataEnumImmuneEffectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumFunctionOpen>(translator.PushSLGGameRefDataEnumFunctionOpen, translator.Get, translator.UpdateSLGGameRefDataEnumFunctionOpen);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBattleType>(translator.PushSLGGameRefDataEnumBattleType, translator.Get, translator.UpdateSLGGameRefDataEnumBattleType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumHegemonyAreaType>(translator.PushSLGGameRefDataEnumHegemonyAreaType, translator.Get, translator.UpdateSLGGameRefDataEnumHegemonyAreaType);
                // EnumGuildJob here and SLGGame.GuildJob later are registered separately. Their
                // methods, PushSLGGameRefDataEnumGuildJob and PushSLGGameGuildJob, differ only by
                // the RefData segment and the Enum prefix, so it is easy to edit the wrong one.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumGuildJob>(translator.PushSLGGameRefDataEnumGuildJob, translator.Get, translator.UpdateSLGGameRefDataEnumGuildJob);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumEquipSlot>(translator.PushSLGGameRefDataEnumEquipSlot, translator.Get, translator.UpdateSLGGameRefDataEnumEquipSlot);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumArtifactAccess>(translator.PushSLGGameRefDataEnumArtifactAccess, translator.Get, translator.UpdateSLGGameRefDataEnumArtifactAccess);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumHeroScoreType>(translator.PushSLGGameRefDataEnumHeroScoreType, translator.Get, translator.UpdateSLGGameRefDataEnumHeroScoreType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumAltarType>(translator.PushSLGGameRefDataEnumAltarType, translator.Get, translator.UpdateSLGGameRefDataEnumAltarType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumShopType>(translator.PushSLGGameRefDataEnumShopType, translator.Get, translator.UpdateSLGGameRefDataEnumShopType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumGoodsType>(translator.PushSLGGameRefDataEnumGoodsType, translator.Get, translator.UpdateSLGGameRefDataEnumGoodsType);
                // These two Enum map types are distinct from the bare MapElement and
                // MapObjectElement registered earlier. PushSLGGameRefDataEnumMapElement and
                // PushMapElement are different methods.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMapElement>(translator.PushSLGGameRefDataEnumMapElement, translator.Get, translator.UpdateSLGGameRefDataEnumMapElement);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMapObjectElement>(translator.PushSLGGameRefDataEnumMapObjectElement, translator.Get, translator.UpdateSLGGameRefDataEnumMapObjectElement);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMonsterType>(translator.PushSLGGameRefDataEnumMonsterType, translator.Get, translator.UpdateSLGGameRefDataEnumMonsterType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMonsterRank>(translator.PushSLGGameRefDataEnumMonsterRank, translator.Get, translator.UpdateSLGGameRefDataEnumMonsterRank);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumGrandMapTitleType>(translator.PushSLGGameRefDataEnumGrandMapTitleType, translator.Get, translator.UpdateSLGGameRefDataEnumGrandMapTitleType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumVisitAbility>(translator.PushSLGGameRefDataEnumVisitAbility, translator.Get, translator.UpdateSLGGameRefDataEnumVisitAbility);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPubTaskQuality>(translator.PushSLGGameRefDataEnumPubTaskQuality, translator.Get, translator.UpdateSLGGameRefDataEnumPubTaskQuality);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPubTaskRequire>(translator.PushSLGGameRefDataEnumPubTaskRequire, translator.Get, translator.UpdateSLGGameRefDataEnumPubTaskRequire);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumGuildGoalsType>(translator.PushSLGGameRefDataEnumGuildGoalsType, translator.Get, translator.UpdateSLGGameRefDataEnumGuildGoalsType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMode>(translator.PushSLGGameRefDataEnumMode, translator.Get, translator.UpdateSLGGameRefDataEnumMode);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSpeedUpType>(translator.PushSLGGameRefDataEnumSpeedUpType, translator.Get, translator.UpdateSLGGameRefDataEnumSpeedUpType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumItemButton>(translator.PushSLGGameRefDataEnumItemButton, translator.Get, translator.UpdateSLGGameRefDataEnumItemButton);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumUnitType>(translator.PushSLGGameRefDataEnumUnitType, translator.Get, translator.UpdateSLGGameRefDataEnumUnitType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMasterSkillType>(translator.PushSLGGameRefDataEnumMasterSkillType, translator.Get, translator.UpdateSLGGameRefDataEnumMasterSkillType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSkillCamp>(translator.PushSLGGameRefDataEnumSkillCamp, translator.Get, translator.UpdateSLGGameRefDataEnumSkillCamp);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSkillRange>(translator.PushSLGGameRefDataEnumSkillRange, translator.Get, translator.UpdateSLGGameRefDataEnumSkillRange);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSkillTarget>(translator.PushSLGGameRefDataEnumSkillTarget, translator.Get, translator.UpdateSLGGameRefDataEnumSkillTarget);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSkillScene>(translator.PushSLGGameRefDataEnumSkillScene, translator.Get, translator.UpdateSLGGameRefDataEnumSkillScene);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuildBuffType>(translator.PushSLGGameRefDataEnumBuildBuffType, translator.Get, translator.UpdateSLGGameRefDataEnumBuildBuffType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPlayerBuffValueType>(translator.PushSLGGameRefDataEnumPlayerBuffValueType, translator.Get, translator.UpdateSLGGameRefDataEnumPlayerBuffValueType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumRangeType>(translator.PushSLGGameRefDataEnumRangeType, translator.Get, translator.UpdateSLGGameRefDataEnumRangeType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumRangePos>(translator.PushSLGGameRefDataEnumRangePos, translator.Get, translator.UpdateSLGGameRefDataEnumRangePos);
                // EnumBulletType here and EWCGBulletType in the later EWCG run are separate types
                // with separate method pairs.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBulletType>(translator.PushSLGGameRefDataEnumBulletType, translator.Get, translator.UpdateSLGGameRefDataEnumBulletType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuffAdditionType>(translator.PushSLGGameRefDataEnumBuffAdditionType, translator.Get, translator.UpdateSLGGameRefDataEnumBuffAdditionType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuffType>(translator.PushSLGGameRefDataEnumBuffType, translator.Get, translator.UpdateSLGGameRefDataEnumBuffType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuffSuperpositionRule>(translator.PushSLGGameRefDataEnumBuffSuperpositionRule, translator.Get, translator.UpdateSLGGameRefDataEnumBuffSuperpositionRule);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumShieldValueType>(translator.PushSLGGameRefDataEnumShieldValueType, translator.Get, translator.UpdateSLGGameRefDataEnumShieldValueType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumParryType>(translator.PushSLGGameRefDataEnumParryType, translator.Get, translator.UpdateSLGGameRefDataEnumParryType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumDefenseType>(translator.PushSLGGameRefDataEnumDefenseType, translator.Get, translator.UpdateSLGGameRefDataEnumDefenseType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumPlayPos>(translator.PushSLGGameRefDataEnumPlayPos, translator.Get, translator.UpdateSLGGameRefDataEnumPlayPos);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumETRelationType>(translator.PushSLGGameRefDataEnumETRelationType, translator.Get, translator.UpdateSLGGameRefDataEnumETRelationType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumBuffTriggerType>(translator.PushSLGGameRefDataEnumBuffTriggerType, translator.Get, translator.UpdateSLGGameRefDataEnumBuffTriggerType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumSfxRangePosType>(translator.PushSLGGameRefDataEnumSfxRangePosType, translator.Get, translator.UpdateSLGGameRefDataEnumSfxRangePosType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumTaskType>(translator.PushSLGGameRefDataEnumTaskType, translator.Get, translator.UpdateSLGGameRefDataEnumTaskType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumTagType>(translator.PushSLGGameRefDataEnumTagType, translator.Get, translator.UpdateSLGGameRefDataEnumTagType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumMainTaskType>(translator.PushSLGGameRefDataEnumMainTaskType, translator.Get, translator.UpdateSLGGameRefDataEnumMainTaskType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumUnlockType>(translator.PushSLGGameRefDataEnumUnlockType, translator.Get, translator.UpdateSLGGameRefDataEnumUnlockType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumWordColor>(translator.PushSLGGameRefDataEnumWordColor, translator.Get, translator.UpdateSLGGameRefDataEnumWordColor);
                // The last SLGGame.RefData registration; the next line moves to another namespace.
                translator.RegisterPushAndGetAndUpdate<SLGGame.RefData.EnumTriggerType>(translator.PushSLGGameRefDataEnumTriggerType, translator.Get, translator.UpdateSLGGameRefDataEnumTriggerType);
                // RVO.AgentMask yields PushRVOAgentMask: the all-capitals namespace passes into
                // the method name unchanged, with no change of case.
                translator.RegisterPushAndGetAndUpdate<RVO.AgentMask>(translator.PushRVOAgentMask, translator.Get, translator.UpdateRVOAgentMask);
                // The second SLGBattle run: six types whose names all take the SLGBattle part, for
                // example SLGBattle.BattleState giving PushSLGBattleBattleState.
                translator.RegisterPushAndGetAndUpdate<SLGBattle.Comp>(translator.PushSLGBattleComp, translator.Get, translator.UpdateSLGBattleComp);
                translator.RegisterPushAndGetAndUpdate<SLGBattle.HeroSkillState>(translator.PushSLGBattleHeroSkillState, translator.Get, translator.UpdateSLGBattleHeroSkillState);
                translator.RegisterPushAndGetAndUpdate<SLGBattle.PlayerSkillState>(translator.PushSLGBattlePlayerSkillState, translator.Get, translator.UpdateSLGBattlePlayerSkillState);
                translator.RegisterPushAndGetAndUpdate<SLGBattle.BattleProces>(translator.PushSLGBattleBattleProces, translator.Get, translator.UpdateSLGBattleBattleProces);
                translator.RegisterPushAndGetAndUpdate<SLGBattle.PrepareState>(translator.PushSLGBattlePrepareState, translator.Get, translator.UpdateSLGBattlePrepareState);
                translator.RegisterPushAndGetAndUpdate<SLGBattle.BattleState>(translator.PushSLGBattleBattleState, translator.Get, translator.UpdateSLGBattleBattleState);
                // The list returns to bare types with EWCG-prefixed names; the run continues to
                // EWCGPlayerParam with a few bare exceptions.
                translator.RegisterPushAndGetAndUpdate<EWCGUserState>(translator.PushEWCGUserState, translator.Get, translator.UpdateEWCGUserState);
                translator.RegisterPushAndGetAndUpdate<EWCGSceneType>(translator.PushEWCGSceneType, translator.Get, translator.UpdateEWCGSceneType);
                translator.RegisterPushAndGetAndUpdate<EWCGLSGameClientType>(translator.PushEWCGLSGameClientType, translator.Get, translator.UpdateEWCGLSGameClientType);
                // EClientGSLoginType is bare and does not start with EWCG, so its names are
                // PushEClientGSLoginType and UpdateEClientGSLoginType.
                translator.RegisterPushAndGetAndUpdate<EClientGSLoginType>(translator.PushEClientGSLoginType, translator.Get, translator.UpdateEClientGSLoginType);
                translator.RegisterPushAndGetAndUpdate<EWCGPosState>(translator.PushEWCGPosState, translator.Get, translator.UpdateEWCGPosState);
                translator.RegisterPushAndGetAndUpdate<EWCGActorOpState>(translator.PushEWCGActorOpState, translator.Get, translator.UpdateEWCGActorOpState);
                translator.RegisterPushAndGetAndUpdate<EWCGControlState>(translator.PushEWCGControlState, translator.Get, translator.UpdateEWCGControlState);
                translator.RegisterPushAndGetAndUpdate<EWCGSkillTriggerType>(translator.PushEWCGSkillTriggerType, translator.Get, translator.UpdateEWCGSkillTriggerType);
                translator.RegisterPushAndGetAndUpdate<EWCGEffectRangeType>(translator.PushEWCGEffectRangeType, translator.Get, translator.UpdateEWCGEffectRangeType);
                translator.RegisterPushAndGetAndUpdate<EWCGEffectRangeSelectPos>(translator.PushEWCGEffectRangeSelectPos, translator.Get, translator.UpdateEWCGEffectRangeSelectPos);
                translator.RegisterPushAndGetAndUpdate<EWCGSortCondition>(translator.PushEWCGSortCondition, translator.Get, translator.UpdateEWCGSortCondition);
                translator.RegisterPushAndGetAndUpdate<EWCGEffectSpecialType>(translator.PushEWCGEffectSpecialType, translator.Get, translator.UpdateEWCGEffectSpecialType);
                translator.RegisterPushAndGetAndUpdate<EWCGPosEffectType>(translator.PushEWCGPosEffectType, translator.Get, translator.UpdateEWCGPosEffectType);
                translator.RegisterPushAndGetAndUpdate<EWCGPosEffectSpecialType>(translator.PushEWCGPosEffectSpecialType, translator.Get, translator.UpdateEWCGPosEffectSpecialType);
                translator.RegisterPushAndGetAndUpdate<EWCGCompareResult>(translator.PushEWCGCompareResult, translator.Get, translator.UpdateEWCGCompareResult);
                // WCGPropertyType has no leading E, so its methods are PushWCGPropertyType and
                // UpdateWCGPropertyType, not PushEWCGPropertyType.
                translator.RegisterPushAndGetAndUpdate<WCGPropertyType>(translator.PushWCGPropertyType, translator.Get, translator.UpdateWCGPropertyType);
                translator.RegisterPushAndGetAndUpdate<EWCGBothConditionType>(translator.PushEWCGBothConditionType, translator.Get, translator.UpdateEWCGBothConditionType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorSpecialType>(translator.PushEWCGActorSpecialType, translator.Get, translator.UpdateEWCGActorSpecialType);
                translator.RegisterPushAndGetAndUpdate<EWCGMiniMapIconType>(translator.PushEWCGMiniMapIconType, translator.Get, translator.UpdateEWCGMiniMapIconType);
                translator.RegisterPushAndGetAndUpdate<EWCGQuality>(translator.PushEWCGQuality, translator.Get, translator.UpdateEWCGQuality);
                // ItemQuality and EWCGQuality on the line above are different bare types, each
                // with its own push and update method.
                translator.RegisterPushAndGetAndUpdate<ItemQuality>(translator.PushItemQuality, translator.Get, translator.UpdateItemQuality);
                translator.RegisterPushAndGetAndUpdate<EWCGActorUnitType>(translator.PushEWCGActorUnitType, translator.Get, translator.UpdateEWCGActorUnitType);
                translator.RegisterPushAndGetAndUpdate<EWCGUnitType>(translator.PushEWCGUnitType, translator.Get, translator.UpdateEWCGUnitType);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamTriggerType>(translator.PushEWCGTeamTriggerType, translator.Get, translator.UpdateEWCGTeamTriggerType);
                translator.RegisterPushAndGetAndUpdate<EWCGSpecialConditionType>(translator.PushEWCGSpecialConditionType, translator.Get, translator.UpdateEWCGSpecialConditionType);
                translator.RegisterPushAndGetAndUpdate<EWCGCurrency>(translator.PushEWCGCurrency, translator.Get, translator.UpdateEWCGCurrency);
                translator.RegisterPushAndGetAndUpdate<EWCGHandleType>(translator.PushEWCGHandleType, translator.Get, translator.UpdateEWCGHandleType);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamBoolType>(translator.PushEWCGTeamBoolType, translator.Get, translator.UpdateEWCGTeamBoolType);
                translator.RegisterPushAndGetAndUpdate<EWCGPopulationStepType>(translator.PushEWCGPopulationStepType, translator.Get, translator.UpdateEWCGPopulationStepType);
                translator.RegisterPushAndGetAndUpdate<EWCGBattleTagType>(translator.PushEWCGBattleTagType, translator.Get, translator.UpdateEWCGBattleTagType);
                translator.RegisterPushAndGetAndUpdate<EWCGBulletType>(translator.PushEWCGBulletType, translator.Get, translator.UpdateEWCGBulletType);
                translator.RegisterPushAndGetAndUpdate<EWCGBuffType>(translator.PushEWCGBuffType, translator.Get, translator.UpdateEWCGBuffType);
                translator.RegisterPushAndGetAndUpdate<EWCGOperationBattleTagType>(translator.PushEWCGOperationBattleTagType, translator.Get, translator.UpdateEWCGOperationBattleTagType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorChgType>(translator.PushEWCGActorChgType, translator.Get, translator.UpdateEWCGActorChgType);
                translator.RegisterPushAndGetAndUpdate<EWCGModelType>(translator.PushEWCGModelType, translator.Get, translator.UpdateEWCGModelType);
                translator.RegisterPushAndGetAndUpdate<EWCGHeroState>(translator.PushEWCGHeroState, translator.Get, translator.UpdateEWCGHeroState);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamState>(translator.PushEWCGTeamState, translator.Get, translator.UpdateEWCGTeamState);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamSurrenderState>(translator.PushEWCGTeamSurrenderState, translator.Get, translator.UpdateEWCGTeamSurrenderState);
                translator.RegisterPushAndGetAndUpdate<EWCGPingState>(translator.PushEWCGPingState, translator.Get, translator.UpdateEWCGPingState);
                translator.RegisterPushAndGetAndUpdate<EWCGTipType>(translator.PushEWCGTipType, translator.Get, translator.UpdateEWCGTipType);
                translator.RegisterPushAndGetAndUpdate<EWCGEventType>(translator.PushEWCGEventType, translator.Get, translator.UpdateEWCGEventType);
                translator.RegisterPushAndGetAndUpdate<EWCGOperationGridType>(translator.PushEWCGOperationGridType, translator.Get, translator.UpdateEWCGOperationGridType);
                translator.RegisterPushAndGetAndUpdate<EWCGResourceTipType>(translator.PushEWCGResourceTipType, translator.Get, translator.UpdateEWCGResourceTipType);
                // EWCGCommandType is the bare type, distinct from SLGBattle.CommandType registered
                // earlier.
                translator.RegisterPushAndGetAndUpdate<EWCGCommandType>(translator.PushEWCGCommandType, translator.Get, translator.UpdateEWCGCommandType);
                translator.RegisterPushAndGetAndUpdate<EWCGGUIBattleActorUIState>(translator.PushEWCGGUIBattleActorUIState, translator.Get, translator.UpdateEWCGGUIBattleActorUIState);
                // AttackTargetType and TutorialMoveMaskElementType on the next line are bare types
                // without the EWCG prefix, registered in the middle of the EWCG run.
                translator.RegisterPushAndGetAndUpdate<AttackTargetType>(translator.PushAttackTargetType, translator.Get, translator.UpdateAttackTargetType);
                translator.RegisterPushAndGetAndUpdate<TutorialMoveMaskElementType>(translator.PushTutorialMoveMaskElementType, translator.Get, translator.UpdateTutorialMoveMaskElementType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorPanelPropertyType>(translator.PushEWCGActorPanelPropertyType, translator.Get, translator.UpdateEWCGActorPanelPropertyType);
                translator.RegisterPushAndGetAndUpdate<EWCGBloodBarType>(translator.PushEWCGBloodBarType, translator.Get, translator.UpdateEWCGBloodBarType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorEventType>(translator.PushEWCGActorEventType, translator.Get, translator.UpdateEWCGActorEventType);
                translator.RegisterPushAndGetAndUpdate<EWCGMiniMapNoticeType>(translator.PushEWCGMiniMapNoticeType, translator.Get, translator.UpdateEWCGMiniMapNoticeType);
                translator.RegisterPushAndGetAndUpdate<EWCGResourceDataAnalysisType>(translator.PushEWCGResourceDataAnalysisType, translator.Get, translator.UpdateEWCGResourceDataAnalysisType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorDataAnalysisType>(translator.PushEWCGActorDataAnalysisType, translator.Get, translator.UpdateEWCGActorDataAnalysisType);
                translator.RegisterPushAndGetAndUpdate<EWCGBattleClickType>(translator.PushEWCGBattleClickType, translator.Get, translator.UpdateEWCGBattleClickType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorLocation>(translator.PushEWCGActorLocation, translator.Get, translator.UpdateEWCGActorLocation);
                translator.RegisterPushAndGetAndUpdate<EWCGMapRemark>(translator.PushEWCGMapRemark, translator.Get, translator.UpdateEWCGMapRemark);
                translator.RegisterPushAndGetAndUpdate<EWCGOperationType>(translator.PushEWCGOperationType, translator.Get, translator.UpdateEWCGOperationType);
                translator.RegisterPushAndGetAndUpdate<EWCGDefenseMaterialType>(translator.PushEWCGDefenseMaterialType, translator.Get, translator.UpdateEWCGDefenseMaterialType);
                translator.RegisterPushAndGetAndUpdate<EWCGHitMaterialType>(translator.PushEWCGHitMaterialType, translator.Get, translator.UpdateEWCGHitMaterialType);
                translator.RegisterPushAndGetAndUpdate<EWCGSkillTrackingMethod>(translator.PushEWCGSkillTrackingMethod, translator.Get, translator.UpdateEWCGSkillTrackingMethod);
                translator.RegisterPushAndGetAndUpdate<EWCGGUIDungeonType>(translator.PushEWCGGUIDungeonType, translator.Get, translator.UpdateEWCGGUIDungeonType);
                translator.RegisterPushAndGetAndUpdate<EWCGShopType>(translator.PushEWCGShopType, translator.Get, translator.UpdateEWCGShopType);
                translator.RegisterPushAndGetAndUpdate<EWCGABConditionType>(translator.PushEWCGABConditionType, translator.Get, translator.UpdateEWCGABConditionType);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamConditionType>(translator.PushEWCGTeamConditionType, translator.Get, translator.UpdateEWCGTeamConditionType);
                translator.RegisterPushAndGetAndUpdate<EWCGABActionType>(translator.PushEWCGABActionType, translator.Get, translator.UpdateEWCGABActionType);
                translator.RegisterPushAndGetAndUpdate<EWCGABActionRes>(translator.PushEWCGABActionRes, translator.Get, translator.UpdateEWCGABActionRes);
                translator.RegisterPushAndGetAndUpdate<EWCGBuildingType>(translator.PushEWCGBuildingType, translator.Get, translator.UpdateEWCGBuildingType);
                translator.RegisterPushAndGetAndUpdate<EWCGABTriggerType>(translator.PushEWCGABTriggerType, translator.Get, translator.UpdateEWCGABTriggerType);
                translator.RegisterPushAndGetAndUpdate<EWCGTeamVariableType>(translator.PushEWCGTeamVariableType, translator.Get, translator.UpdateEWCGTeamVariableType);
                translator.RegisterPushAndGetAndUpdate<EWCGABVariableType>(translator.PushEWCGABVariableType, translator.Get, translator.UpdateEWCGABVariableType);
                translator.RegisterPushAndGetAndUpdate<EWCGItemType>(translator.PushEWCGItemType, translator.Get, translator.UpdateEWCGItemType);
                translator.RegisterPushAndGetAndUpdate<EWCGItemUseType>(translator.PushEWCGItemUseType, translator.Get, translator.UpdateEWCGItemUseType);
                translator.RegisterPushAndGetAndUpdate<EWCGRefreshType>(translator.PushEWCGRefreshType, translator.Get, translator.UpdateEWCGRefreshType);
                // ERefrshStartRefer is also copied letter for letter into PushERefrshStartRefer
                // and UpdateERefrshStartRefer.
                translator.RegisterPushAndGetAndUpdate<ERefrshStartRefer>(translator.PushERefrshStartRefer, translator.Get, translator.UpdateERefrshStartRefer);
                translator.RegisterPushAndGetAndUpdate<EWCGDifficulty>(translator.PushEWCGDifficulty, translator.Get, translator.UpdateEWCGDifficulty);
                translator.RegisterPushAndGetAndUpdate<EWCGChatType>(translator.PushEWCGChatType, translator.Get, translator.UpdateEWCGChatType);
                translator.RegisterPushAndGetAndUpdate<EWCGRewardDropType>(translator.PushEWCGRewardDropType, translator.Get, translator.UpdateEWCGRewardDropType);
                translator.RegisterPushAndGetAndUpdate<EWCGTutorialEffectDragWndType>(translator.PushEWCGTutorialEffectDragWndType, translator.Get, translator.UpdateEWCGTutorialEffectDragWndType);
                // SLGStageType is bare, and SLG is part of its name. It is distinct from
                // SLGGame.SLGGUIStageType registered shortly below as PushSLGGameSLGGUIStageType.
                translator.RegisterPushAndGetAndUpdate<SLGStageType>(translator.PushSLGStageType, translator.Get, translator.UpdateSLGStageType);
                translator.RegisterPushAndGetAndUpdate<EWCGWndType>(translator.PushEWCGWndType, translator.Get, translator.UpdateEWCGWndType);
                translator.RegisterPushAndGetAndUpdate<EWCGActorType>(translator.PushEWCGActorType, translator.Get, translator.UpdateEWCGActorType);
                // Four scene-type registrations are separate: GUISceneType, EWCGSceneType,
                // SLGUISceneType here, and SLGGame.SLGSceneType below, each with its own method
                // pair.
                translator.RegisterPushAndGetAndUpdate<SLGUISceneType>(translator.PushSLGUISceneType, translator.Get, translator.UpdateSLGUISceneType);
                translator.RegisterPushAndGetAndUpdate<EWCGClientDataType>(translator.PushEWCGClientDataType, translator.Get, translator.UpdateEWCGClientDataType);
                // Cusstom is copied into the method names exactly as the type spells it.
                translator.RegisterPushAndGetAndUpdate<EWCGCusstomGameExchangeClose>(translator.PushEWCGCusstomGameExchangeClose, translator.Get, translator.UpdateEWCGCusstomGameExchangeClose);
                translator.RegisterPushAndGetAndUpdate<EWCGFunctionType>(translator.PushEWCGFunctionType, translator.Get, translator.UpdateEWCGFunctionType);
                translator.RegisterPushAndGetAndUpdate<EWCGPlayerParam>(translator.PushEWCGPlayerParam, translator.Get, translator.UpdateEWCGPlayerParam);
                // The SLGGame run begins and continues to SLGGame.QueueType, interrupted only by
                // SG.PoolInflationType. Names are SLGGame plus the type name, for example
                // SLGGame.Actor2DAnimState giving PushSLGGameActor2DAnimState; digits are kept as
                // they are.
                translator.RegisterPushAndGetAndUpdate<SLGGame.Actor2DAnimState>(translator.PushSLGGameActor2DAnimState, translator.Get, translator.UpdateSLGGameActor2DAnimState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.StatisticsType>(translator.PushSLGGameStatisticsType, translator.Get, translator.UpdateSLGGameStatisticsType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGGUIStageType>(translator.PushSLGGameSLGGUIStageType, translator.Get, translator.UpdateSLGGameSLGGUIStageType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGSceneType>(translator.PushSLGGameSLGSceneType, translator.Get, translator.UpdateSLGGameSLGSceneType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ESLGAnimDirection>(translator.PushSLGGameESLGAnimDirection, translator.Get, translator.UpdateSLGGameESLGAnimDirection);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ESLGLayer>(translator.PushSLGGameESLGLayer, translator.Get, translator.UpdateSLGGameESLGLayer);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SlgMsgType>(translator.PushSLGGameSlgMsgType, translator.Get, translator.UpdateSLGGameSlgMsgType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialConditionType>(translator.PushSLGGameSLGTutorialConditionType, translator.Get, translator.UpdateSLGGameSLGTutorialConditionType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialConditionCommonType>(translator.PushSLGGameSLGTutorialConditionCommonType, translator.Get, translator.UpdateSLGGameSLGTutorialConditionCommonType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialStepConditionType>(translator.PushSLGGameSLGTutorialStepConditionType, translator.Get, translator.UpdateSLGGameSLGTutorialStepConditionType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialStepConditionCommonType>(translator.PushSLGGameSLGTutorialStepConditionCommonType, translator.Get, translator.UpdateSLGGameSLGTutorialStepConditionCommonType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialEffectType>(translator.PushSLGGameSLGTutorialEffectType, translator.Get, translator.UpdateSLGGameSLGTutorialEffectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialEffectSpecialType>(translator.PushSLGGameSLGTutorialEffectSpecialType, translator.Get, translator.UpdateSLGGameSLGTutorialEffectSpecialType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.InvadeType>(translator.PushSLGGameInvadeType, translator.Get, translator.UpdateSLGGameInvadeType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WorldCityBattleType>(translator.PushSLGGameWorldCityBattleType, translator.Get, translator.UpdateSLGGameWorldCityBattleType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RealSimulateType>(translator.PushSLGGameRealSimulateType, translator.Get, translator.UpdateSLGGameRealSimulateType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PlayerSettingType>(translator.PushSLGGamePlayerSettingType, translator.Get, translator.UpdateSLGGamePlayerSettingType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MainUILayout>(translator.PushSLGGameMainUILayout, translator.Get, translator.UpdateSLGGameMainUILayout);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ShareReportSourceType>(translator.PushSLGGameShareReportSourceType, translator.Get, translator.UpdateSLGGameShareReportSourceType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildCheckState>(translator.PushSLGGameGuildCheckState, translator.Get, translator.UpdateSLGGameGuildCheckState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BookmarksType>(translator.PushSLGGameBookmarksType, translator.Get, translator.UpdateSLGGameBookmarksType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.StrengthClientType>(translator.PushSLGGameStrengthClientType, translator.Get, translator.UpdateSLGGameStrengthClientType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.StrengthType>(translator.PushSLGGameStrengthType, translator.Get, translator.UpdateSLGGameStrengthType);
                // SLGGame.ChatType and the bare EWCGChatType later are separate registrations,
                // PushSLGGameChatType and PushEWCGChatType.
                translator.RegisterPushAndGetAndUpdate<SLGGame.ChatChannel>(translator.PushSLGGameChatChannel, translator.Get, translator.UpdateSLGGameChatChannel);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ChatType>(translator.PushSLGGameChatType, translator.Get, translator.UpdateSLGGameChatType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ChatClickType>(translator.PushSLGGameChatClickType, translator.Get, translator.UpdateSLGGameChatClickType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ReportAttackType>(translator.PushSLGGameReportAttackType, translator.Get, translator.UpdateSLGGameReportAttackType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CityMapUnlockState>(translator.PushSLGGameCityMapUnlockState, translator.Get, translator.UpdateSLGGameCityMapUnlockState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ArmyBuildingState>(translator.PushSLGGameArmyBuildingState, translator.Get, translator.UpdateSLGGameArmyBuildingState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CityBuildingState>(translator.PushSLGGameCityBuildingState, translator.Get, translator.UpdateSLGGameCityBuildingState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CityBuildingMapType>(translator.PushSLGGameCityBuildingMapType, translator.Get, translator.UpdateSLGGameCityBuildingMapType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CityBuildingType>(translator.PushSLGGameCityBuildingType, translator.Get, translator.UpdateSLGGameCityBuildingType);
                // SLGGame.ItemType, EWCGItemType and SLGGame.RefData.EnumItemType are three
                // distinct types, each registered once with its own pair.
                translator.RegisterPushAndGetAndUpdate<SLGGame.ItemType>(translator.PushSLGGameItemType, translator.Get, translator.UpdateSLGGameItemType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BuildingUnlockType>(translator.PushSLGGameBuildingUnlockType, translator.Get, translator.UpdateSLGGameBuildingUnlockType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ResouceType>(translator.PushSLGGameResouceType, translator.Get, translator.UpdateSLGGameResouceType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ActorPropertyType>(translator.PushSLGGameActorPropertyType, translator.Get, translator.UpdateSLGGameActorPropertyType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.TimerTypeEnum>(translator.PushSLGGameTimerTypeEnum, translator.Get, translator.UpdateSLGGameTimerTypeEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BuildingBehavior>(translator.PushSLGGameBuildingBehavior, translator.Get, translator.UpdateSLGGameBuildingBehavior);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ActivationStatus>(translator.PushSLGGameActivationStatus, translator.Get, translator.UpdateSLGGameActivationStatus);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MarchFightResultEnum>(translator.PushSLGGameMarchFightResultEnum, translator.Get, translator.UpdateSLGGameMarchFightResultEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MarchingStatus>(translator.PushSLGGameMarchingStatus, translator.Get, translator.UpdateSLGGameMarchingStatus);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MarchTypeEnum>(translator.PushSLGGameMarchTypeEnum, translator.Get, translator.UpdateSLGGameMarchTypeEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroType>(translator.PushSLGGameHeroType, translator.Get, translator.UpdateSLGGameHeroType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CounterTypeEnum>(translator.PushSLGGameCounterTypeEnum, translator.Get, translator.UpdateSLGGameCounterTypeEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MapClickType>(translator.PushSLGGameMapClickType, translator.Get, translator.UpdateSLGGameMapClickType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CreateNameType>(translator.PushSLGGameCreateNameType, translator.Get, translator.UpdateSLGGameCreateNameType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.NoneGuildTogType>(translator.PushSLGGameNoneGuildTogType, translator.Get, translator.UpdateSLGGameNoneGuildTogType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildTogType>(translator.PushSLGGameGuildTogType, translator.Get, translator.UpdateSLGGameGuildTogType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildApplyState>(translator.PushSLGGameGuildApplyState, translator.Get, translator.UpdateSLGGameGuildApplyState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildApplyMode>(translator.PushSLGGameGuildApplyMode, translator.Get, translator.UpdateSLGGameGuildApplyMode);
                // SLGGame.GuildJob pairs with PushSLGGameGuildJob, the counterpart of the RefData
                // EnumGuildJob registration earlier.
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildJob>(translator.PushSLGGameGuildJob, translator.Get, translator.UpdateSLGGameGuildJob);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildResEnum>(translator.PushSLGGameGuildResEnum, translator.Get, translator.UpdateSLGGameGuildResEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CheckNameResEnum>(translator.PushSLGGameCheckNameResEnum, translator.Get, translator.UpdateSLGGameCheckNameResEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.AcceleratedConstruction>(translator.PushSLGGameAcceleratedConstruction, translator.Get, translator.UpdateSLGGameAcceleratedConstruction);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BattleFightType>(translator.PushSLGGameBattleFightType, translator.Get, translator.UpdateSLGGameBattleFightType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ViewMarchingType>(translator.PushSLGGameViewMarchingType, translator.Get, translator.UpdateSLGGameViewMarchingType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WorldShieldType>(translator.PushSLGGameWorldShieldType, translator.Get, translator.UpdateSLGGameWorldShieldType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.EffectParseType>(translator.PushSLGGameEffectParseType, translator.Get, translator.UpdateSLGGameEffectParseType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.TeamEditType>(translator.PushSLGGameTeamEditType, translator.Get, translator.UpdateSLGGameTeamEditType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.DailyRefreshValueType>(translator.PushSLGGameDailyRefreshValueType, translator.Get, translator.UpdateSLGGameDailyRefreshValueType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SpecialActorType>(translator.PushSLGGameSpecialActorType, translator.Get, translator.UpdateSLGGameSpecialActorType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PubTaskStatusType>(translator.PushSLGGamePubTaskStatusType, translator.Get, translator.UpdateSLGGamePubTaskStatusType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.TaskStatusType>(translator.PushSLGGameTaskStatusType, translator.Get, translator.UpdateSLGGameTaskStatusType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RewardBoxState>(translator.PushSLGGameRewardBoxState, translator.Get, translator.UpdateSLGGameRewardBoxState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialTriggerType>(translator.PushSLGGameSLGTutorialTriggerType, translator.Get, translator.UpdateSLGGameSLGTutorialTriggerType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGUIViewType>(translator.PushSLGGameSLGUIViewType, translator.Get, translator.UpdateSLGGameSLGUIViewType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGLockFuncType>(translator.PushSLGGameSLGLockFuncType, translator.Get, translator.UpdateSLGGameSLGLockFuncType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SLGTutorialNoticeRectType>(translator.PushSLGGameSLGTutorialNoticeRectType, translator.Get, translator.UpdateSLGGameSLGTutorialNoticeRectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RankSystemType>(translator.PushSLGGameRankSystemType, translator.Get, translator.UpdateSLGGameRankSystemType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.LeaderBoardType>(translator.PushSLGGameLeaderBoardType, translator.Get, translator.UpdateSLGGameLeaderBoardType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HorseRaceLampType>(translator.PushSLGGameHorseRaceLampType, translator.Get, translator.UpdateSLGGameHorseRaceLampType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ActivityRes>(translator.PushSLGGameActivityRes, translator.Get, translator.UpdateSLGGameActivityRes);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ActorExhibitionType>(translator.PushSLGGameActorExhibitionType, translator.Get, translator.UpdateSLGGameActorExhibitionType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.DrawTimesType>(translator.PushSLGGameDrawTimesType, translator.Get, translator.UpdateSLGGameDrawTimesType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BattleEffectType>(translator.PushSLGGameBattleEffectType, translator.Get, translator.UpdateSLGGameBattleEffectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.AdvanceSelect>(translator.PushSLGGameAdvanceSelect, translator.Get, translator.UpdateSLGGameAdvanceSelect);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MailMainType>(translator.PushSLGGameMailMainType, translator.Get, translator.UpdateSLGGameMailMainType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MailSpecType>(translator.PushSLGGameMailSpecType, translator.Get, translator.UpdateSLGGameMailSpecType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MailMultiType>(translator.PushSLGGameMailMultiType, translator.Get, translator.UpdateSLGGameMailMultiType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MailBattleResult>(translator.PushSLGGameMailBattleResult, translator.Get, translator.UpdateSLGGameMailBattleResult);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SysMailSubType>(translator.PushSLGGameSysMailSubType, translator.Get, translator.UpdateSLGGameSysMailSubType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.LetterSubType>(translator.PushSLGGameLetterSubType, translator.Get, translator.UpdateSLGGameLetterSubType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BuffValueType>(translator.PushSLGGameBuffValueType, translator.Get, translator.UpdateSLGGameBuffValueType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PlayerAccountEnum>(translator.PushSLGGamePlayerAccountEnum, translator.Get, translator.UpdateSLGGamePlayerAccountEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroSortType>(translator.PushSLGGameHeroSortType, translator.Get, translator.UpdateSLGGameHeroSortType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroStateSortType>(translator.PushSLGGameHeroStateSortType, translator.Get, translator.UpdateSLGGameHeroStateSortType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroSelectType>(translator.PushSLGGameHeroSelectType, translator.Get, translator.UpdateSLGGameHeroSelectType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.TeamType>(translator.PushSLGGameTeamType, translator.Get, translator.UpdateSLGGameTeamType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.CityHegemonyState>(translator.PushSLGGameCityHegemonyState, translator.Get, translator.UpdateSLGGameCityHegemonyState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PHPEnumLoginOperationType>(translator.PushSLGGamePHPEnumLoginOperationType, translator.Get, translator.UpdateSLGGamePHPEnumLoginOperationType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.LoginStageError>(translator.PushSLGGameLoginStageError, translator.Get, translator.UpdateSLGGameLoginStageError);
                translator.RegisterPushAndGetAndUpdate<SLGGame.MarchingPathType>(translator.PushSLGGameMarchingPathType, translator.Get, translator.UpdateSLGGameMarchingPathType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PosShareType>(translator.PushSLGGamePosShareType, translator.Get, translator.UpdateSLGGamePosShareType);
                // Inside the SLGGame run, this line registers a type from the SG namespace, so its
                // names are PushSGPoolInflationType and UpdateSGPoolInflationType, without
                // SLGGame.
                translator.RegisterPushAndGetAndUpdate<SG.PoolInflationType>(translator.PushSGPoolInflationType, translator.Get, translator.UpdateSGPoolInflationType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BuildingPropertyType>(translator.PushSLGGameBuildingPropertyType, translator.Get, translator.UpdateSLGGameBuildingPropertyType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.BuildingBubbleType>(translator.PushSLGGameBuildingBubbleType, translator.Get, translator.UpdateSLGGameBuildingBubbleType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WallItemType>(translator.PushSLGGameWallItemType, translator.Get, translator.UpdateSLGGameWallItemType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.EArmsType>(translator.PushSLGGameEArmsType, translator.Get, translator.UpdateSLGGameEArmsType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.SpeedWinType>(translator.PushSLGGameSpeedWinType, translator.Get, translator.UpdateSLGGameSpeedWinType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PriceExchangeType>(translator.PushSLGGamePriceExchangeType, translator.Get, translator.UpdateSLGGamePriceExchangeType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildGiftEnum>(translator.PushSLGGameGuildGiftEnum, translator.Get, translator.UpdateSLGGameGuildGiftEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildGiftState>(translator.PushSLGGameGuildGiftState, translator.Get, translator.UpdateSLGGameGuildGiftState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GoalsStatus>(translator.PushSLGGameGoalsStatus, translator.Get, translator.UpdateSLGGameGoalsStatus);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildDonateType>(translator.PushSLGGameGuildDonateType, translator.Get, translator.UpdateSLGGameGuildDonateType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.GuildMemberSortType>(translator.PushSLGGameGuildMemberSortType, translator.Get, translator.UpdateSLGGameGuildMemberSortType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.EquipUsageType>(translator.PushSLGGameEquipUsageType, translator.Get, translator.UpdateSLGGameEquipUsageType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroFateNumType>(translator.PushSLGGameHeroFateNumType, translator.Get, translator.UpdateSLGGameHeroFateNumType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroInfoTogType>(translator.PushSLGGameHeroInfoTogType, translator.Get, translator.UpdateSLGGameHeroInfoTogType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ItemTogType>(translator.PushSLGGameItemTogType, translator.Get, translator.UpdateSLGGameItemTogType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WorldMapMenuType>(translator.PushSLGGameWorldMapMenuType, translator.Get, translator.UpdateSLGGameWorldMapMenuType);
                // An EWCG-prefixed type inside SLGGame keeps the namespace part:
                // PushSLGGameEWCGNoticeContentType. The bare-EWCG name PushEWCGNoticeContentType
                // would not match it.
                translator.RegisterPushAndGetAndUpdate<SLGGame.EWCGNoticeContentType>(translator.PushSLGGameEWCGNoticeContentType, translator.Get, translator.UpdateSLGGameEWCGNoticeContentType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RechargeGiftBagListWndTabType>(translator.PushSLGGameRechargeGiftBagListWndTabType, translator.Get, translator.UpdateSLGGameRechargeGiftBagListWndTabType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RecycleType>(translator.PushSLGGameRecycleType, translator.Get, translator.UpdateSLGGameRecycleType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.UGUISide>(translator.PushSLGGameUGUISide, translator.Get, translator.UpdateSLGGameUGUISide);
                translator.RegisterPushAndGetAndUpdate<SLGGame.ArtifactViewType>(translator.PushSLGGameArtifactViewType, translator.Get, translator.UpdateSLGGameArtifactViewType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RadarSearchType>(translator.PushSLGGameRadarSearchType, translator.Get, translator.UpdateSLGGameRadarSearchType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RadarSortType>(translator.PushSLGGameRadarSortType, translator.Get, translator.UpdateSLGGameRadarSortType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.RadarShowRuleType>(translator.PushSLGGameRadarShowRuleType, translator.Get, translator.UpdateSLGGameRadarShowRuleType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WorldMapMenuResType>(translator.PushSLGGameWorldMapMenuResType, translator.Get, translator.UpdateSLGGameWorldMapMenuResType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WorldMapResState>(translator.PushSLGGameWorldMapResState, translator.Get, translator.UpdateSLGGameWorldMapResState);
                translator.RegisterPushAndGetAndUpdate<SLGGame.PlayerCityRelation>(translator.PushSLGGamePlayerCityRelation, translator.Get, translator.UpdateSLGGamePlayerCityRelation);
                translator.RegisterPushAndGetAndUpdate<SLGGame.WorldCityState>(translator.PushSLGGameWorldCityState, translator.Get, translator.UpdateSLGGameWorldCityState);
                // The type name already contains UI, Scene and Login segments, and the SLGGame
                // prefix is added before all of them. The result is the long
                // PushSLGGameUEWCGUISceneLoginViewEnum.
                translator.RegisterPushAndGetAndUpdate<SLGGame.UEWCGUISceneLoginViewEnum>(translator.PushSLGGameUEWCGUISceneLoginViewEnum, translator.Get, translator.UpdateSLGGameUEWCGUISceneLoginViewEnum);
                translator.RegisterPushAndGetAndUpdate<SLGGame.HeroListTabType>(translator.PushSLGGameHeroListTabType, translator.Get, translator.UpdateSLGGameHeroListTabType);
                // Itme is copied into the method names exactly as the type spells it.
                translator.RegisterPushAndGetAndUpdate<SLGGame.ShortcutEntryItmeType>(translator.PushSLGGameShortcutEntryItmeType, translator.Get, translator.UpdateSLGGameShortcutEntryItmeType);
                translator.RegisterPushAndGetAndUpdate<SLGGame.QueueType>(translator.PushSLGGameQueueType, translator.Get, translator.UpdateSLGGameQueueType);
                // The list returns to bare types; these three take no namespace part in their
                // method names.
                translator.RegisterPushAndGetAndUpdate<EWCGPHPGameFunctionId>(translator.PushEWCGPHPGameFunctionId, translator.Get, translator.UpdateEWCGPHPGameFunctionId);
                translator.RegisterPushAndGetAndUpdate<EWCGMivitoPHPEventIndex>(translator.PushEWCGMivitoPHPEventIndex, translator.Get, translator.UpdateEWCGMivitoPHPEventIndex);
                translator.RegisterPushAndGetAndUpdate<MivitoPurchaseEvent>(translator.PushMivitoPurchaseEvent, translator.Get, translator.UpdateMivitoPurchaseEvent);
                translator.RegisterPushAndGetAndUpdate<EWCGStorageSizeType>(translator.PushEWCGStorageSizeType, translator.Get, translator.UpdateEWCGStorageSizeType);
                // GenFlag is written bare because this code sits in namespace XLua, where an
                // unqualified name is looked up in XLua first. The method names still carry the
                // XLua part, PushXLuaGenFlag, because they follow the full name, not the spelling
                // on this line. The same holds through LazyMemberTypes.
                translator.RegisterPushAndGetAndUpdate<GenFlag>(translator.PushXLuaGenFlag, translator.Get, translator.UpdateXLuaGenFlag);
                translator.RegisterPushAndGetAndUpdate<OptimizeFlag>(translator.PushXLuaOptimizeFlag, translator.Get, translator.UpdateXLuaOptimizeFlag);
                translator.RegisterPushAndGetAndUpdate<HotfixFlag>(translator.PushXLuaHotfixFlag, translator.Get, translator.UpdateXLuaHotfixFlag);
                // LuaTypes, LuaGCOptions and LuaThreadStatus follow the same pattern: written bare
                // here, named PushXLuaLuaTypes and so on. Lua therefore appears twice in each
                // method name.
                translator.RegisterPushAndGetAndUpdate<LuaTypes>(translator.PushXLuaLuaTypes, translator.Get, translator.UpdateXLuaLuaTypes);
                translator.RegisterPushAndGetAndUpdate<LuaGCOptions>(translator.PushXLuaLuaGCOptions, translator.Get, translator.UpdateXLuaLuaGCOptions);
                translator.RegisterPushAndGetAndUpdate<LuaThreadStatus>(translator.PushXLuaLuaThreadStatus, translator.Get, translator.UpdateXLuaLuaThreadStatus);
                // Written fully qualified, yet the names come out as
                // PushXLuaTemplateEngineTokenType, the same form the bare XLua types above
                // produce. How a type is spelled on the line does not change its method names.
                translator.RegisterPushAndGetAndUpdate<XLua.TemplateEngine.TokenType>(translator.PushXLuaTemplateEngineTokenType, translator.Get, translator.UpdateXLuaTemplateEngineTokenType);
                // LazyMemberTypes is the last of the XLua types here and gives
                // PushXLuaLazyMemberTypes.
                translator.RegisterPushAndGetAndUpdate<LazyMemberTypes>(translator.PushXLuaLazyMemberTypes, translator.Get, translator.UpdateXLuaLazyMemberTypes);
                // SLGGame.DLMapPos is registered apart from the SLGGame run, just before the Unity
                // types; its names follow the usual rule, PushSLGGameDLMapPos.
                translator.RegisterPushAndGetAndUpdate<SLGGame.DLMapPos>(translator.PushSLGGameDLMapPos, translator.Get, translator.UpdateSLGGameDLMapPos);
                // The UnityEngine vector types are structs, so every transfer of one moves a copy.
                // The shared Get group resolves here to the overload matching UnityEngine.Vector2,
                // just as it does for the enum-like types above.
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector2>(translator.PushUnityEngineVector2, translator.Get, translator.UpdateUnityEngineVector2);
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector3>(translator.PushUnityEngineVector3, translator.Get, translator.UpdateUnityEngineVector3);
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Vector4>(translator.PushUnityEngineVector4, translator.Get, translator.UpdateUnityEngineVector4);
                // Color and Quaternion are UnityEngine structs too, named PushUnityEngineColor and
                // PushUnityEngineQuaternion.
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Color>(translator.PushUnityEngineColor, translator.Get, translator.UpdateUnityEngineColor);
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Quaternion>(translator.PushUnityEngineQuaternion, translator.Get, translator.UpdateUnityEngineQuaternion);
                // Ray and Bounds are UnityEngine structs built from other registered structs. Each
                // still has its own push and update pair rather than reusing the Vector3 ones.
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Ray>(translator.PushUnityEngineRay, translator.Get, translator.UpdateUnityEngineRay);
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Bounds>(translator.PushUnityEngineBounds, translator.Get, translator.UpdateUnityEngineBounds);
                // Ray2D is a separate struct from Ray, with its own methods, PushUnityEngineRay2D
                // and UpdateUnityEngineRay2D.
                translator.RegisterPushAndGetAndUpdate<UnityEngine.Ray2D>(translator.PushUnityEngineRay2D, translator.Get, translator.UpdateUnityEngineRay2D);
                // UnityEngine.PlayMode is a Unity enum and gives PushUnityEnginePlayMode and
                // UpdateUnityEnginePlayMode.
                translator.RegisterPushAndGetAndUpdate<UnityEngine.PlayMode>(translator.PushUnityEnginePlayMode, translator.Get, translator.UpdateUnityEnginePlayMode);
                // BlockingObjects is nested inside the GraphicRaycaster class. The enclosing class
                // name is joined exactly like a namespace segment, giving
                // PushUnityEngineUIGraphicRaycasterBlockingObjects. This is the last registration,
                // after which Init returns.
                translator.RegisterPushAndGetAndUpdate<UnityEngine.UI.GraphicRaycaster.BlockingObjects>(translator.PushUnityEngineUIGraphicRaycasterBlockingObjects, translator.Get, translator.UpdateUnityEngineUIGraphicRaycasterBlockingObjects);
            }
        }
    }
}
