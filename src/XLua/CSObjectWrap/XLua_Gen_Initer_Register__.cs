/*
 * Registers a lazy wrapper loader for each of 495 C# types, plus two interface bridge creators,
 * with every Lua environment that runs the stored initializer. The static constructor turns the
 * private Init into a delegate, keeps it in the wrapInit field and hands it to LuaEnv.AddIniter.
 * The environment later calls that delegate with its own ObjectTranslator. Init then runs the ten
 * wrapInitN batch methods in numeric order, and each batch only records type-to-loader pairs
 * through DelayWrapLoader. No wrapper is built during this pass: a type's __Register runs only
 * when Lua first needs that type.
 */
namespace XLua.CSObjectWrap
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Holds no instance state, and all its members are static. Outside code can reach the private
    /// Init only through the delegate handed to LuaEnv.AddIniter. To register another wrapper, add
    /// a DelayWrapLoader line to one of the wrapInitN methods; nothing here is called directly for
    /// that.
    /// </summary>
    public class XLua_Gen_Initer_Register__
    {

        /// <summary>
        /// Runs once per application domain, the first time the class is touched, as the runtime
        /// guarantees for static constructors. It registers no type itself. It only places Init on
        /// the LuaEnv initializer list so that an environment can call it while setting up its
        /// translator.
        /// </summary>
        static XLua_Gen_Initer_Register__()
        {
            // wrapInit has no initializer, so it is null when this constructor body starts. The
            // check means the delegate object is built at most once, and that single instance is
            // what AddIniter receives.
            if (wrapInit == null)
            {
                // Converts the private Init method group into the Action<LuaEnv, ObjectTranslator>
                // shape that AddIniter takes. The parameter types must match Init's signature
                // exactly, so changing Init's parameters breaks this line at compile time.
                wrapInit = new Action<LuaEnv, ObjectTranslator>(Init);
            }
            // AddIniter stores the delegate rather than calling it. Each LuaEnv later invokes its
            // stored initializers with itself and its own ObjectTranslator. Init's work is
            // therefore repeated per environment: two environments each get their own translator
            // filled with the same loaders and bridges.
            LuaEnv.AddIniter(wrapInit);
        }

        /// <summary>
        /// First of ten batches, with 51 entries: core runtime types, the engine's basic value and
        /// object types, and the first UI control. Each call pairs a System.Type key with the
        /// static __Register method of that type's wrapper class. The pair is only stored, and
        /// __Register runs when Lua first asks the translator for that type, for example the first
        /// time a script reaches CS.UnityEngine.Vector3.
        /// </summary>
        private static void wrapInit0(LuaEnv luaenv, ObjectTranslator translator)
        {
            // typeof(object) is System.Object. Placing it first does not make it load first.
            // Loading follows the order in which scripts touch the types, not the order of these
            // calls, so the lines in every batch can be rearranged without changing behaviour.
            translator.DelayWrapLoader(typeof(object), SystemObjectWrap.__Register);
            // Written fully qualified because, with using System in scope and no using for the
            // engine namespace, a bare Object binds to System.Object. UnityEngine.Object is a
            // different Type key, so it gets its own entry and a wrapper distinct from the one on
            // the line above.
            translator.DelayWrapLoader(typeof(UnityEngine.Object), UnityEngineObjectWrap.__Register);
            // The string keyword is an alias, so this key is System.String. The wrapper name
            // follows the full type name: System plus String plus Wrap.
            translator.DelayWrapLoader(typeof(string), SystemStringWrap.__Register);
            // Vector2, Vector3 and Vector4 are separate Type keys, and each needs its own entry. A
            // wrapper stored for one is never picked for another, so a Vector4 without its line
            // would get no loader from this table.
            translator.DelayWrapLoader(typeof(UnityEngine.Vector2), UnityEngineVector2Wrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Vector3), UnityEngineVector3Wrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Vector4), UnityEngineVector4Wrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Quaternion), UnityEngineQuaternionWrap.__Register);
            // Color, like the vector and quaternion types above, is a value type. Registering it
            // is the same call as for a reference type, because the key alone decides which
            // wrapper loads.
            translator.DelayWrapLoader(typeof(UnityEngine.Color), UnityEngineColorWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Ray), UnityEngineRayWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Bounds), UnityEngineBoundsWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Ray2D), UnityEngineRay2DWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Time), UnityEngineTimeWrap.__Register);
            // GameObject, Component, Behaviour and Transform each have their own line. A key
            // matches only its exact type, so the Component entry does not by itself hand
            // Component's loader to Transform or MonoBehaviour; those types are registered
            // separately.
            translator.DelayWrapLoader(typeof(UnityEngine.GameObject), UnityEngineGameObjectWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Component), UnityEngineComponentWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Behaviour), UnityEngineBehaviourWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Transform), UnityEngineTransformWrap.__Register);
            // Resources and TextAsset are separate keys. A script that loads a text asset through
            // Resources and then reads it triggers two first-use loads, one for each type.
            translator.DelayWrapLoader(typeof(UnityEngine.Resources), UnityEngineResourcesWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.TextAsset), UnityEngineTextAssetWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Keyframe), UnityEngineKeyframeWrap.__Register);
            // Animation, AnimationCurve, AnimationClip and the Keyframe above are registered one
            // by one. A script that builds a curve from keyframes loads the Keyframe and
            // AnimationCurve wrappers independently, each on its own first use.
            translator.DelayWrapLoader(typeof(UnityEngine.Animation), UnityEngineAnimationWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.AnimationCurve), UnityEngineAnimationCurveWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.AnimationClip), UnityEngineAnimationClipWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.MonoBehaviour), UnityEngineMonoBehaviourWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.ParticleSystem), UnityEngineParticleSystemWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.SkinnedMeshRenderer), UnityEngineSkinnedMeshRendererWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Renderer), UnityEngineRendererWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.WWW), UnityEngineWWWWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Light), UnityEngineLightWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Mathf), UnityEngineMathfWrap.__Register);
            // A closed generic type is a key of its own, so this entry covers List<int> only;
            // List<string> or List<float> get nothing from it. The wrapper name encodes the closed
            // type: System.Collections.Generic, then List_1 for one type parameter, then
            // _SystemInt32_ for int, giving SystemCollectionsGenericList_1_SystemInt32_Wrap. The
            // using System.Collections.Generic directive at the top is what lets List resolve
            // here.
            translator.DelayWrapLoader(typeof(List<int>), SystemCollectionsGenericList_1_SystemInt32_Wrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Debug), UnityEngineDebugWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Application), UnityEngineApplicationWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Screen), UnityEngineScreenWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Animator), UnityEngineAnimatorWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Camera), UnityEngineCameraWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.AssetBundle), UnityEngineAssetBundleWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.MeshRenderer), UnityEngineMeshRendererWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.AsyncOperation), UnityEngineAsyncOperationWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Texture), UnityEngineTextureWrap.__Register);
            // Texture and Texture2D each get an entry. With exact-type keys, a value whose runtime
            // type is Texture2D is looked up under the Texture2D key, and the Texture wrapper
            // serves only Texture itself.
            translator.DelayWrapLoader(typeof(UnityEngine.Texture2D), UnityEngineTexture2DWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Shader), UnityEngineShaderWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Sprite), UnityEngineSpriteWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Rect), UnityEngineRectWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.SystemInfo), UnityEngineSystemInfoWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.ScriptableObject), UnityEngineScriptableObjectWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.PlayMode), UnityEnginePlayModeWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Font), UnityEngineFontWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Canvas), UnityEngineCanvasWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.Input), UnityEngineInputWrap.__Register);
            translator.DelayWrapLoader(typeof(DateTime), SystemDateTimeWrap.__Register);
            // Last entry of the first batch. The UI types continue at the start of wrapInit1 with
            // Dropdown, so the split between batches follows length and not topic. An entry can
            // move to another batch as long as that batch is still called from Init.
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Button), UnityEngineUIButtonWrap.__Register);
        }

        private static void wrapInit1(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Dropdown), UnityEngineUIDropdownWrap.__Register);
            // Nested types such as Dropdown.DropdownEvent, OptionData and OptionDataList are Type
            // keys distinct from their enclosing Dropdown, so each needs its own line. The wrapper
            // name joins the outer and inner names, as in UnityEngineUIDropdownDropdownEventWrap.
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Dropdown.DropdownEvent), UnityEngineUIDropdownDropdownEventWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Dropdown.OptionData), UnityEngineUIDropdownOptionDataWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Dropdown.OptionDataList), UnityEngineUIDropdownOptionDataListWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.FontData), UnityEngineUIFontDataWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Image), UnityEngineUIImageWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Mask), UnityEngineUIMaskWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Toggle), UnityEngineUIToggleWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Scrollbar), UnityEngineUIScrollbarWrap.__Register);
            // ScrollGrid is unqualified. Name lookup tries XLua.CSObjectWrap, then this
            // declaration's using directives, then XLua, then the global namespace. The key is
            // whichever ScrollGrid is found first along that path.
            translator.DelayWrapLoader(typeof(ScrollGrid), ScrollGridWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.ScrollRect), UnityEngineUIScrollRectWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Text), UnityEngineUITextWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.Slider), UnityEngineUISliderWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.RawImage), UnityEngineUIRawImageWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.GraphicRaycaster), UnityEngineUIGraphicRaycasterWrap.__Register);
            // BlockingObjects is nested in GraphicRaycaster and is registered apart from it on the
            // line above. Its wrapper name again concatenates the namespace, outer and inner type
            // names.
            translator.DelayWrapLoader(typeof(UnityEngine.UI.GraphicRaycaster.BlockingObjects), UnityEngineUIGraphicRaycasterBlockingObjectsWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.InputField), UnityEngineUIInputFieldWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.CanvasScaler), UnityEngineUICanvasScalerWrap.__Register);
            translator.DelayWrapLoader(typeof(UnityEngine.UI.RectMask2D), UnityEngineUIRectMask2DWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.IUIController), SLGGameIUIControllerWrap.__Register);
            translator.DelayWrapLoader(typeof(AutoApplySchedule), AutoApplyScheduleWrap.__Register);
            translator.DelayWrapLoader(typeof(Valkyrie.VPaint.VPaintBlendMode), ValkyrieVPaintVPaintBlendModeWrap.__Register);
            translator.DelayWrapLoader(typeof(Valkyrie.VPaint.VPaintActionType), ValkyrieVPaintVPaintActionTypeWrap.__Register);
            // The GooglePlayGames.BasicApi entries run through the sub-namespaces Events, Nearby
            // and SavedGame, and each is written fully qualified. The wrapper name drops the dots,
            // so GooglePlayGames.BasicApi.SavedGame.SelectUIStatus pairs with
            // GooglePlayGamesBasicApiSavedGameSelectUIStatusWrap.
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.CommonStatusCodes), GooglePlayGamesBasicApiCommonStatusCodesWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.DataSource), GooglePlayGamesBasicApiDataSourceWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.ResponseStatus), GooglePlayGamesBasicApiResponseStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.UIStatus), GooglePlayGamesBasicApiUIStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.LeaderboardStart), GooglePlayGamesBasicApiLeaderboardStartWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.LeaderboardTimeSpan), GooglePlayGamesBasicApiLeaderboardTimeSpanWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.LeaderboardCollection), GooglePlayGamesBasicApiLeaderboardCollectionWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.VideoCaptureMode), GooglePlayGamesBasicApiVideoCaptureModeWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.VideoQualityLevel), GooglePlayGamesBasicApiVideoQualityLevelWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.VideoCaptureOverlayState), GooglePlayGamesBasicApiVideoCaptureOverlayStateWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.Gravity), GooglePlayGamesBasicApiGravityWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.Events.EventVisibility), GooglePlayGamesBasicApiEventsEventVisibilityWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.Nearby.InitializationStatus), GooglePlayGamesBasicApiNearbyInitializationStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.SavedGame.ConflictResolutionStrategy), GooglePlayGamesBasicApiSavedGameConflictResolutionStrategyWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.SavedGame.SavedGameRequestStatus), GooglePlayGamesBasicApiSavedGameSavedGameRequestStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(GooglePlayGames.BasicApi.SavedGame.SelectUIStatus), GooglePlayGamesBasicApiSavedGameSelectUIStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.DownloadErrorType), GarvaFenDownloadErrorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ClientStat), GarvaFenClientStatWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.DisconnectReason), GarvaFenDisconnectReasonWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.EALCameraTimingTransMoveState), GarvaFenEALCameraTimingTransMoveStateWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ALGUIListLayoutStyle), GarvaFenALGUIListLayoutStyleWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.EWCGPlatType), GarvaFenEWCGPlatTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.AdditionLifeType), GarvaFenAdditionLifeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.AdditionPositionType), GarvaFenAdditionPositionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.AdditionTimeType), GarvaFenAdditionTimeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.CreatureActionLayer), GarvaFenCreatureActionLayerWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.RemoveAnimationType), GarvaFenRemoveAnimationTypeWrap.__Register);
            // The ALCharacter state types are split across batches. ActionState ends this batch,
            // and MoveState and JumpState start the next, which shows again that batches are cut
            // at 51 entries rather than by namespace.
            translator.DelayWrapLoader(typeof(GarvaFen.ALCharacterActionStateType), GarvaFenALCharacterActionStateTypeWrap.__Register);
        }
        private static void wrapInit2(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(GarvaFen.ALCharacterMoveStateType), GarvaFenALCharacterMoveStateTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ALCharacterJumpStateType), GarvaFenALCharacterJumpStateTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GUISceneType), GUISceneTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.EALUIWndLayer), GarvaFenEALUIWndLayerWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ALGUIWndPositionSetting), GarvaFenALGUIWndPositionSettingWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ALGUILengthType), GarvaFenALGUILengthTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ALGUIBaseMouseStat), GarvaFenALGUIBaseMouseStatWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.EALGUIScrollBarDirection), GarvaFenEALGUIScrollBarDirectionWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.EALGUIOpButtonType), GarvaFenEALGUIOpButtonTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(GarvaFen.ALLogLevel), GarvaFenALLogLevelWrap.__Register);
            // SwitchType is nested in SevenZip.CommandLineParser, and the path is written out in
            // full. The wrapper name is that full path with the dots removed and Wrap appended.
            translator.DelayWrapLoader(typeof(SevenZip.CommandLineParser.SwitchType), SevenZipCommandLineParserSwitchTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SevenZip.CoderPropID), SevenZipCoderPropIDWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAnimDirection), EWCGAnimDirectionWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorState), EWCGActorStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGEffectRangeType), SLGEffectRangeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBuildingAreaColorType), SLGBuildingAreaColorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGDeviceOSType), EWCGDeviceOSTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAppLoginPlatformType), EWCGAppLoginPlatformTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAppPayPlatformType), EWCGAppPayPlatformTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGServerState), EWCGServerStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGLanguage), EWCGLanguageWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGShopGoodsStyle), EWCGShopGoodsStyleWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGGoodsStateType), EWCGGoodsStateTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGRechargeGoodsChannelType), EWCGRechargeGoodsChannelTypeWrap.__Register);
            // MapObjectElement and MapElement here are unqualified. SLGGame.RefData.EnumMapElement
            // and EnumMapObjectElement in wrapInit4 are separate, qualified types, so similar
            // names do not share an entry.
            translator.DelayWrapLoader(typeof(MapObjectElement), MapObjectElementWrap.__Register);
            translator.DelayWrapLoader(typeof(MapElement), MapElementWrap.__Register);
            translator.DelayWrapLoader(typeof(MapElementLevel), MapElementLevelWrap.__Register);
            // Unity.Networking is a root namespace separate from UnityEngine. The full name must
            // be written as shown, and its wrapper name starts with UnityNetworking rather than
            // UnityEngine.
            translator.DelayWrapLoader(typeof(Unity.Networking.BackgroundDownloadPolicy), UnityNetworkingBackgroundDownloadPolicyWrap.__Register);
            translator.DelayWrapLoader(typeof(Unity.Networking.BackgroundDownloadStatus), UnityNetworkingBackgroundDownloadStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAIActionRes), EWCGAIActionResWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGJudgeChar), EWCGJudgeCharWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGVariableCalType), EWCGVariableCalTypeWrap.__Register);
            // These SLGBattle types and the ones in wrapInit5 (Comp, HeroSkillState and others)
            // share a namespace but sit in different batches. Their position matters only for
            // reading.
            translator.DelayWrapLoader(typeof(SLGBattle.BattleActorState), SLGBattleBattleActorStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.CommandType), SLGBattleCommandTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.BattleActorType), SLGBattleBattleActorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.EWCGSpecialHurtTipType), SLGBattleEWCGSpecialHurtTipTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ESLGActorState), SLGGameESLGActorStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAITarSpecialType), EWCGAITarSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAIActionType), EWCGAIActionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAIActionSpecialType), EWCGAIActionSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEffectTargetType), EWCGEffectTargetTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAITarType), EWCGAITarTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSingleConditionType), EWCGSingleConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGValueType), EWCGValueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EffectGistType), EffectGistTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEffectType), EWCGEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTarInfoType), EWCGTarInfoTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAITriggerType), EWCGAITriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAITriggerSpecialType), EWCGAITriggerSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGVariableType), EWCGVariableTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGDmgType), EWCGDmgTypeWrap.__Register);
        }
        /// <summary>
        /// Fourth batch, with 51 entries. A run of unqualified EWCG-prefixed names is followed by
        /// the first part of the SLGGame.RefData list, which continues through wrapInit4 and into
        /// wrapInit5.
        /// </summary>
        private static void wrapInit3(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(HealTarget), HealTargetWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGRelationType), EWCGRelationTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGMoveType), EWCGMoveTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGLayer), EWCGLayerWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGDefenseType), EWCGDefenseTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGAttackType), EWCGAttackTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGCampPropertyType), EWCGCampPropertyTypeWrap.__Register);
            // Names such as EWCGResouceType and EWCGCampResouceType must match the declared types
            // exactly. typeof is checked at compile time, so changing the spelling here without
            // renaming the type stops the build.
            translator.DelayWrapLoader(typeof(EWCGResouceType), EWCGResouceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEffectVariableType), EWCGEffectVariableTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSpecialVariableType), EWCGSpecialVariableTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamPropertyType), EWCGTeamPropertyTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGCampResouceType), EWCGCampResouceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamValueType), EWCGTeamValueTypeWrap.__Register);
            // Worked example of the naming rule that every RefData entry follows:
            // SLGGame.RefData.EnumSource becomes SLGGameRefDataEnumSourceWrap, joining the three
            // name parts and appending Wrap. A new RefData type needs both its typeof key and a
            // wrapper class exposing a static __Register.
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSource), SLGGameRefDataEnumSourceWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumActivityType), SLGGameRefDataEnumActivityTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumActivitySumary), SLGGameRefDataEnumActivitySumaryWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumActivityAltarType), SLGGameRefDataEnumActivityAltarTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumActorType), SLGGameRefDataEnumActorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumHeroType), SLGGameRefDataEnumHeroTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumHeroAttackType), SLGGameRefDataEnumHeroAttackTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMoveType), SLGGameRefDataEnumMoveTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumHeroQuality), SLGGameRefDataEnumHeroQualityWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPushType), SLGGameRefDataEnumPushTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPushLag), SLGGameRefDataEnumPushLagWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumUIType), SLGGameRefDataEnumUITypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuildingType), SLGGameRefDataEnumBuildingTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumModelType), SLGGameRefDataEnumModelTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumRequireType), SLGGameRefDataEnumRequireTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuildAttributeType), SLGGameRefDataEnumBuildAttributeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumResourceType), SLGGameRefDataEnumResourceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBonusType), SLGGameRefDataEnumBonusTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumAppAttribute), SLGGameRefDataEnumAppAttributeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBarracksType), SLGGameRefDataEnumBarracksTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumDungeonsType), SLGGameRefDataEnumDungeonsTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumLimitType), SLGGameRefDataEnumLimitTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSignType), SLGGameRefDataEnumSignTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumAttribute), SLGGameRefDataEnumAttributeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPlayerAttribute), SLGGameRefDataEnumPlayerAttributeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumQuality), SLGGameRefDataEnumQualityWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumItemType), SLGGameRefDataEnumItemTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumHeroModelType), SLGGameRefDataEnumHeroModelTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumScienceType), SLGGameRefDataEnumScienceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumCityType), SLGGameRefDataEnumCityTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumAITriggerType), SLGGameRefDataEnumAITriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSkillTriggerType), SLGGameRefDataEnumSkillTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPassiveEffectType), SLGGameRefDataEnumPassiveEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSciencePlusType), SLGGameRefDataEnumSciencePlusTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumProduceType), SLGGameRefDataEnumProduceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumFunctionType), SLGGameRefDataEnumFunctionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumArmyKindType), SLGGameRefDataEnumArmyKindTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumActorCampType), SLGGameRefDataEnumActorCampTypeWrap.__Register);
        }
        /// <summary>
        /// Fifth batch, with 51 entries, all in SLGGame.RefData. Together with the tail of
        /// wrapInit3 and the head of wrapInit5, they form one continuous run that is split only by
        /// batch length.
        /// </summary>
        private static void wrapInit4(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuffValueType), SLGGameRefDataEnumBuffValueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBattleReport), SLGGameRefDataEnumBattleReportWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSkillEffectTarType), SLGGameRefDataEnumSkillEffectTarTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumAppType), SLGGameRefDataEnumAppTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuffEffectType), SLGGameRefDataEnumBuffEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumGiftType), SLGGameRefDataEnumGiftTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumImmuneEffectType), SLGGameRefDataEnumImmuneEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumFunctionOpen), SLGGameRefDataEnumFunctionOpenWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBattleType), SLGGameRefDataEnumBattleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumHegemonyAreaType), SLGGameRefDataEnumHegemonyAreaTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumGuildJob), SLGGameRefDataEnumGuildJobWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumEquipSlot), SLGGameRefDataEnumEquipSlotWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumArtifactAccess), SLGGameRefDataEnumArtifactAccessWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumHeroScoreType), SLGGameRefDataEnumHeroScoreTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumAltarType), SLGGameRefDataEnumAltarTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumShopType), SLGGameRefDataEnumShopTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumGoodsType), SLGGameRefDataEnumGoodsTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMapElement), SLGGameRefDataEnumMapElementWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMapObjectElement), SLGGameRefDataEnumMapObjectElementWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMonsterType), SLGGameRefDataEnumMonsterTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMonsterRank), SLGGameRefDataEnumMonsterRankWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumGrandMapTitleType), SLGGameRefDataEnumGrandMapTitleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumVisitAbility), SLGGameRefDataEnumVisitAbilityWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPubTaskQuality), SLGGameRefDataEnumPubTaskQualityWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPubTaskRequire), SLGGameRefDataEnumPubTaskRequireWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumGuildGoalsType), SLGGameRefDataEnumGuildGoalsTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMode), SLGGameRefDataEnumModeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSpeedUpType), SLGGameRefDataEnumSpeedUpTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumItemButton), SLGGameRefDataEnumItemButtonWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumUnitType), SLGGameRefDataEnumUnitTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMasterSkillType), SLGGameRefDataEnumMasterSkillTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSkillCamp), SLGGameRefDataEnumSkillCampWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSkillRange), SLGGameRefDataEnumSkillRangeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSkillTarget), SLGGameRefDataEnumSkillTargetWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSkillScene), SLGGameRefDataEnumSkillSceneWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuildBuffType), SLGGameRefDataEnumBuildBuffTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPlayerBuffValueType), SLGGameRefDataEnumPlayerBuffValueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumRangeType), SLGGameRefDataEnumRangeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumRangePos), SLGGameRefDataEnumRangePosWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBulletType), SLGGameRefDataEnumBulletTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuffAdditionType), SLGGameRefDataEnumBuffAdditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuffType), SLGGameRefDataEnumBuffTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuffSuperpositionRule), SLGGameRefDataEnumBuffSuperpositionRuleWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumShieldValueType), SLGGameRefDataEnumShieldValueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumParryType), SLGGameRefDataEnumParryTypeWrap.__Register);
            // EnumDefenseType here and EWCGDefenseType in wrapInit3 are different types with
            // different keys and wrappers. Lua reaches each one by its own full name.
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumDefenseType), SLGGameRefDataEnumDefenseTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumPlayPos), SLGGameRefDataEnumPlayPosWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumETRelationType), SLGGameRefDataEnumETRelationTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumBuffTriggerType), SLGGameRefDataEnumBuffTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumSfxRangePosType), SLGGameRefDataEnumSfxRangePosTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumTaskType), SLGGameRefDataEnumTaskTypeWrap.__Register);
        }
        /// <summary>
        /// Sixth batch, with 51 entries: the last RefData types, then battle types from other
        /// namespaces, then a long run of unqualified EWCG names.
        /// </summary>
        private static void wrapInit5(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumTagType), SLGGameRefDataEnumTagTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumMainTaskType), SLGGameRefDataEnumMainTaskTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumUnlockType), SLGGameRefDataEnumUnlockTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumWordColor), SLGGameRefDataEnumWordColorWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RefData.EnumTriggerType), SLGGameRefDataEnumTriggerTypeWrap.__Register);
            // RVO.AgentMask is written with its namespace, and its wrapper RVOAgentMaskWrap
            // follows the same join-and-append rule as the rest.
            translator.DelayWrapLoader(typeof(RVO.AgentMask), RVOAgentMaskWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.Comp), SLGBattleCompWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.HeroSkillState), SLGBattleHeroSkillStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.PlayerSkillState), SLGBattlePlayerSkillStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.BattleProces), SLGBattleBattleProcesWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.PrepareState), SLGBattlePrepareStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGBattle.BattleState), SLGBattleBattleStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGUserState), EWCGUserStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSceneType), EWCGSceneTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGLSGameClientType), EWCGLSGameClientTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EClientGSLoginType), EClientGSLoginTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPosState), EWCGPosStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorOpState), EWCGActorOpStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGControlState), EWCGControlStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSkillTriggerType), EWCGSkillTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEffectRangeType), EWCGEffectRangeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEffectRangeSelectPos), EWCGEffectRangeSelectPosWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSortCondition), EWCGSortConditionWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEffectSpecialType), EWCGEffectSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPosEffectType), EWCGPosEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPosEffectSpecialType), EWCGPosEffectSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGCompareResult), EWCGCompareResultWrap.__Register);
            // WCGPropertyType lacks the E prefix its neighbours carry. Keys are matched by exact
            // name, so the prefix pattern is not something the code depends on.
            translator.DelayWrapLoader(typeof(WCGPropertyType), WCGPropertyTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBothConditionType), EWCGBothConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorSpecialType), EWCGActorSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGMiniMapIconType), EWCGMiniMapIconTypeWrap.__Register);
            // EWCGQuality, ItemQuality on the next line and SLGGame.RefData.EnumQuality in
            // wrapInit3 are three distinct keys. Registering one never covers another.
            translator.DelayWrapLoader(typeof(EWCGQuality), EWCGQualityWrap.__Register);
            translator.DelayWrapLoader(typeof(ItemQuality), ItemQualityWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorUnitType), EWCGActorUnitTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGUnitType), EWCGUnitTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamTriggerType), EWCGTeamTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSpecialConditionType), EWCGSpecialConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGCurrency), EWCGCurrencyWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGHandleType), EWCGHandleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamBoolType), EWCGTeamBoolTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPopulationStepType), EWCGPopulationStepTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBattleTagType), EWCGBattleTagTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBulletType), EWCGBulletTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBuffType), EWCGBuffTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGOperationBattleTagType), EWCGOperationBattleTagTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorChgType), EWCGActorChgTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGModelType), EWCGModelTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGHeroState), EWCGHeroStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamState), EWCGTeamStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamSurrenderState), EWCGTeamSurrenderStateWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPingState), EWCGPingStateWrap.__Register);
        }
        /// <summary>
        /// Seventh batch, with 51 entries: more unqualified EWCG names, then the first SLGGame
        /// types, which continue across wrapInit7 and wrapInit8.
        /// </summary>
        private static void wrapInit6(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(EWCGTipType), EWCGTipTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGEventType), EWCGEventTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGOperationGridType), EWCGOperationGridTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGResourceTipType), EWCGResourceTipTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGCommandType), EWCGCommandTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGGUIBattleActorUIState), EWCGGUIBattleActorUIStateWrap.__Register);
            translator.DelayWrapLoader(typeof(AttackTargetType), AttackTargetTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(TutorialMoveMaskElementType), TutorialMoveMaskElementTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorPanelPropertyType), EWCGActorPanelPropertyTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBloodBarType), EWCGBloodBarTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorEventType), EWCGActorEventTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGMiniMapNoticeType), EWCGMiniMapNoticeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGResourceDataAnalysisType), EWCGResourceDataAnalysisTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorDataAnalysisType), EWCGActorDataAnalysisTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBattleClickType), EWCGBattleClickTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorLocation), EWCGActorLocationWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGMapRemark), EWCGMapRemarkWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGOperationType), EWCGOperationTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGDefenseMaterialType), EWCGDefenseMaterialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGHitMaterialType), EWCGHitMaterialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGSkillTrackingMethod), EWCGSkillTrackingMethodWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGGUIDungeonType), EWCGGUIDungeonTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGShopType), EWCGShopTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGABConditionType), EWCGABConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamConditionType), EWCGTeamConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGABActionType), EWCGABActionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGABActionRes), EWCGABActionResWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGBuildingType), EWCGBuildingTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGABTriggerType), EWCGABTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTeamVariableType), EWCGTeamVariableTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGABVariableType), EWCGABVariableTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGItemType), EWCGItemTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGItemUseType), EWCGItemUseTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGRefreshType), EWCGRefreshTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(ERefrshStartRefer), ERefrshStartReferWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGDifficulty), EWCGDifficultyWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGChatType), EWCGChatTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGRewardDropType), EWCGRewardDropTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGTutorialEffectDragWndType), EWCGTutorialEffectDragWndTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGStageType), SLGStageTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGWndType), EWCGWndTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGActorType), EWCGActorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGUISceneType), SLGUISceneTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGClientDataType), EWCGClientDataTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGCusstomGameExchangeClose), EWCGCusstomGameExchangeCloseWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGFunctionType), EWCGFunctionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPlayerParam), EWCGPlayerParamWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.Actor2DAnimState), SLGGameActor2DAnimStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.StatisticsType), SLGGameStatisticsTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGGUIStageType), SLGGameSLGGUIStageTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGSceneType), SLGGameSLGSceneTypeWrap.__Register);
        }
        /// <summary>
        /// Eighth batch, with 51 entries, all qualified SLGGame types.
        /// </summary>
        private static void wrapInit7(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(SLGGame.ESLGAnimDirection), SLGGameESLGAnimDirectionWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ESLGLayer), SLGGameESLGLayerWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SlgJalvonorType), SLGGameSlgJalvonorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialConditionType), SLGGameSLGTutorialConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialConditionCommonType), SLGGameSLGTutorialConditionCommonTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialStepConditionType), SLGGameSLGTutorialStepConditionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialStepConditionCommonType), SLGGameSLGTutorialStepConditionCommonTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialEffectType), SLGGameSLGTutorialEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialEffectSpecialType), SLGGameSLGTutorialEffectSpecialTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.InvadeType), SLGGameInvadeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WorldCityBattleType), SLGGameWorldCityBattleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RealSimulateType), SLGGameRealSimulateTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PlayerSettingType), SLGGamePlayerSettingTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MainUILayout), SLGGameMainUILayoutWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ShareReportSourceType), SLGGameShareReportSourceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildCheckState), SLGGameGuildCheckStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BookmarksType), SLGGameBookmarksTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.StrengthClientType), SLGGameStrengthClientTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.StrengthType), SLGGameStrengthTypeWrap.__Register);
            // SLGGame.ChatType on the next line and EWCGChatType in wrapInit6 are separate keys
            // with separate wrappers. The same holds for SLGGame.GuildJob further down and
            // SLGGame.RefData.EnumGuildJob in wrapInit4.
            translator.DelayWrapLoader(typeof(SLGGame.ChatChannel), SLGGameChatChannelWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ChatType), SLGGameChatTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ChatClickType), SLGGameChatClickTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ReportAttackType), SLGGameReportAttackTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CityMapUnlockState), SLGGameCityMapUnlockStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ArmyBuildingState), SLGGameArmyBuildingStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CityBuildingState), SLGGameCityBuildingStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CityBuildingMapType), SLGGameCityBuildingMapTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CityBuildingType), SLGGameCityBuildingTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ItemType), SLGGameItemTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BuildingUnlockType), SLGGameBuildingUnlockTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ResouceType), SLGGameResouceTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ActorPropertyType), SLGGameActorPropertyTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.TimerTypeEnum), SLGGameTimerTypeEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BuildingBehavior), SLGGameBuildingBehaviorWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ActivationStatus), SLGGameActivationStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MarchFightResultEnum), SLGGameMarchFightResultEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MarchingStatus), SLGGameMarchingStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MarchTypeEnum), SLGGameMarchTypeEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HeroType), SLGGameHeroTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CounterTypeEnum), SLGGameCounterTypeEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MapClickType), SLGGameMapClickTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CreateNameType), SLGGameCreateNameTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.NoneGuildTogType), SLGGameNoneGuildTogTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildTogType), SLGGameGuildTogTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildApplyState), SLGGameGuildApplyStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildApplyMode), SLGGameGuildApplyModeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildJob), SLGGameGuildJobWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildResEnum), SLGGameGuildResEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CheckNameResEnum), SLGGameCheckNameResEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.AcceleratedConstruction), SLGGameAcceleratedConstructionWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BattleFightType), SLGGameBattleFightTypeWrap.__Register);
        }
        /// <summary>
        /// Ninth batch, with 51 entries. All are SLGGame types except one from another namespace
        /// near the end.
        /// </summary>
        private static void wrapInit8(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(SLGGame.ViewMarchingType), SLGGameViewMarchingTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WorldShieldType), SLGGameWorldShieldTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.EffectParseType), SLGGameEffectParseTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.TeamEditType), SLGGameTeamEditTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.DailyRefreshValueType), SLGGameDailyRefreshValueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SpecialActorType), SLGGameSpecialActorTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PubTaskStatusType), SLGGamePubTaskStatusTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.TaskStatusType), SLGGameTaskStatusTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RewardBoxState), SLGGameRewardBoxStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialTriggerType), SLGGameSLGTutorialTriggerTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGUIViewType), SLGGameSLGUIViewTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGLockFuncType), SLGGameSLGLockFuncTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SLGTutorialNoticeRectType), SLGGameSLGTutorialNoticeRectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RankSystemType), SLGGameRankSystemTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.LeaderBoardType), SLGGameLeaderBoardTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HorseRaceLampType), SLGGameHorseRaceLampTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ActivityRes), SLGGameActivityResWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ActorExhibitionType), SLGGameActorExhibitionTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.DrawTimesType), SLGGameDrawTimesTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BattleEffectType), SLGGameBattleEffectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.AdvanceSelect), SLGGameAdvanceSelectWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MailMainType), SLGGameMailMainTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MailSpecType), SLGGameMailSpecTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MailMultiType), SLGGameMailMultiTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MailBattleResult), SLGGameMailBattleResultWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SysMailSubType), SLGGameSysMailSubTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.LetterSubType), SLGGameLetterSubTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BuffValueType), SLGGameBuffValueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PlayerAccountEnum), SLGGamePlayerAccountEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HeroSortType), SLGGameHeroSortTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HeroStateSortType), SLGGameHeroStateSortTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HeroSelectType), SLGGameHeroSelectTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.TeamType), SLGGameTeamTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.CityHegemonyState), SLGGameCityHegemonyStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PHPEnumLoginOperationType), SLGGamePHPEnumLoginOperationTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.LoginStageError), SLGGameLoginStageErrorWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.MarchingPathType), SLGGameMarchingPathTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PosShareType), SLGGamePosShareTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SG.PoolInflationType), SGPoolInflationTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BuildingPropertyType), SLGGameBuildingPropertyTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.BuildingBubbleType), SLGGameBuildingBubbleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WallItemType), SLGGameWallItemTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.EArmsType), SLGGameEArmsTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.SpeedWinType), SLGGameSpeedWinTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PriceExchangeType), SLGGamePriceExchangeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildGiftEnum), SLGGameGuildGiftEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildGiftState), SLGGameGuildGiftStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GoalsStatus), SLGGameGoalsStatusWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildDonateType), SLGGameGuildDonateTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.GuildMemberSortType), SLGGameGuildMemberSortTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.EquipUsageType), SLGGameEquipUsageTypeWrap.__Register);
        }
        /// <summary>
        /// Last and shortest batch, with 36 entries: the remaining SLGGame types, a few unqualified
        /// names, the Lua library's own types and the Lua-facing behaviour classes. Nine batches of
        /// 51 plus these 36 make 495 delayed loaders in all.
        /// </summary>
        private static void wrapInit9(LuaEnv luaenv, ObjectTranslator translator)
        {
            translator.DelayWrapLoader(typeof(SLGGame.HeroFateNumType), SLGGameHeroFateNumTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HeroInfoTogType), SLGGameHeroInfoTogTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ItemTogType), SLGGameItemTogTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WorldMapMenuType), SLGGameWorldMapMenuTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.EWCGNoticeContentType), SLGGameEWCGNoticeContentTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RechargeGiftBagListWndTabType), SLGGameRechargeGiftBagListWndTabTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RecycleType), SLGGameRecycleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.UGUISide), SLGGameUGUISideWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ArtifactViewType), SLGGameArtifactViewTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RadarSearchType), SLGGameRadarSearchTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RadarSortType), SLGGameRadarSortTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.RadarShowRuleType), SLGGameRadarShowRuleTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WorldMapMenuResType), SLGGameWorldMapMenuResTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WorldMapResState), SLGGameWorldMapResStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.PlayerCityRelation), SLGGamePlayerCityRelationWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.WorldCityState), SLGGameWorldCityStateWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.UEWCGUISceneLoginViewEnum), SLGGameUEWCGUISceneLoginViewEnumWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.HeroListTabType), SLGGameHeroListTabTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.ShortcutEntryItmeType), SLGGameShortcutEntryItmeTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.QueueType), SLGGameQueueTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGPHPGameFunctionId), EWCGPHPGameFunctionIdWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGMivitoPHPEventIndex), EWCGMivitoPHPEventIndexWrap.__Register);
            translator.DelayWrapLoader(typeof(MivitoPurchaseEvent), MivitoPurchaseEventWrap.__Register);
            translator.DelayWrapLoader(typeof(EWCGStorageSizeType), EWCGStorageSizeTypeWrap.__Register);
            // GenFlag, OptimizeFlag, HotfixFlag, LuaTypes, LuaGCOptions, LuaThreadStatus and
            // LazyMemberTypes are written unqualified, yet their wrappers carry an XLua prefix.
            // That fits the lookup path: inside XLua.CSObjectWrap, a name not found locally or
            // through the using directives is searched in the enclosing XLua namespace, so these
            // keys bind there without a prefix.
            translator.DelayWrapLoader(typeof(GenFlag), XLuaGenFlagWrap.__Register);
            translator.DelayWrapLoader(typeof(OptimizeFlag), XLuaOptimizeFlagWrap.__Register);
            translator.DelayWrapLoader(typeof(HotfixFlag), XLuaHotfixFlagWrap.__Register);
            translator.DelayWrapLoader(typeof(LuaTypes), XLuaLuaTypesWrap.__Register);
            translator.DelayWrapLoader(typeof(LuaGCOptions), XLuaLuaGCOptionsWrap.__Register);
            translator.DelayWrapLoader(typeof(LuaThreadStatus), XLuaLuaThreadStatusWrap.__Register);
            // TokenType sits in a sub-namespace, so it is written XLua.TemplateEngine.TokenType.
            // Its wrapper name joins all three parts into XLuaTemplateEngineTokenTypeWrap.
            translator.DelayWrapLoader(typeof(XLua.TemplateEngine.TokenType), XLuaTemplateEngineTokenTypeWrap.__Register);
            translator.DelayWrapLoader(typeof(LazyMemberTypes), XLuaLazyMemberTypesWrap.__Register);
            // LuaBasicUIMono and LuaBasicWnd live in SLGGame.Lua. Like every entry, their wrappers
            // load only when a script first touches either type.
            translator.DelayWrapLoader(typeof(SLGGame.Lua.LuaBasicUIMono), SLGGameLuaLuaBasicUIMonoWrap.__Register);
            translator.DelayWrapLoader(typeof(SLGGame.Lua.LuaBasicWnd), SLGGameLuaLuaBasicWndWrap.__Register);
            translator.DelayWrapLoader(typeof(LuaMainMono), LuaMainMonoWrap.__Register);
            // Last delayed loader. To add a type, add one more line here or in any batch, pairing
            // the type with its wrapper's __Register; Init needs no change unless a new batch
            // method is added.
            translator.DelayWrapLoader(typeof(UnityEngineObjectExtention), UnityEngineObjectExtentionWrap.__Register);
        }

        /// <summary>
        /// Receives the environment and its translator from LuaEnv, which calls it through the
        /// wrapInit delegate. The luaenv argument is passed on to each batch, but the batches touch
        /// only translator. Init runs once per environment and fills that translator with 495
        /// delayed loaders and two bridge creators.
        /// </summary>
        private static void Init(LuaEnv luaenv, ObjectTranslator translator)
        {
            // The ten batches run in numeric order. Dropping one of these calls removes that
            // batch's types from the table, and the loss shows only when Lua later looks up one of
            // them.
            wrapInit0(luaenv, translator);
            wrapInit1(luaenv, translator);
            wrapInit2(luaenv, translator);
            wrapInit3(luaenv, translator);
            wrapInit4(luaenv, translator);
            wrapInit5(luaenv, translator);
            wrapInit6(luaenv, translator);
            wrapInit7(luaenv, translator);
            wrapInit8(luaenv, translator);
            wrapInit9(luaenv, translator);
            // Bridge creators serve the direction opposite to wrappers. When C# code that takes an
            // IEnumerator is handed a Lua table, the translator uses
            // SystemCollectionsIEnumeratorBridge.__Create to build a C# object that forwards the
            // interface's calls into that table. An example is an enumerator written in Lua and
            // passed to a C# method taking IEnumerator.
            translator.AddInterfaceBridgeCreator(typeof(System.Collections.IEnumerator), SystemCollectionsIEnumeratorBridge.__Create);
            translator.AddInterfaceBridgeCreator(typeof(SLGGame.IUIController), SLGGameIUIControllerBridge.__Create);
        }

        private static Action<LuaEnv, ObjectTranslator> wrapInit;
    }
}
