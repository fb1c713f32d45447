/*
 * Decides whether tutorial step conditions currently hold by checking live game state. A singleton
 * manager builds, in its constructor, one dealer per SLGTutorialStepConditionType, stored in an
 * array indexed by the enum's integer value. dealTutorialEffect reads a serialized condition's
 * type, picks that slot's dealer and passes it the inner info object; the list overload combines
 * several conditions with AND. Each dealer casts the info to its own subtype and compares its
 * fields with values read from game singletons and UI window instances. A null info, a null list
 * or an unregistered type counts as satisfied.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace SLGGame
{
	// 通过所有处理批量处理，并且生成出来
	public class SLGTutorialStepConditionDealMgr
	{
		/// <summary>
		/// Slot i holds the dealer whose stepConditionType casts to i; slots with no registered
		/// dealer stay null.
		/// </summary>
		private SLGTutorialStepConditionDealer[] dealerList;
		public Action recAction;

		/// <summary>
		/// Registration runs in the constructor, so every dealer exists before the first lookup
		/// through instance.
		/// </summary>
		public SLGTutorialStepConditionDealMgr()
		{
			// 根据新数据进行共通处理效果
			int enumCount = Enum.GetValues(typeof(SLGTutorialStepConditionType)).Length;
			// The array length is the number of enum members, so casting a type to int gives a
			// valid slot only when the enum values run from zero without gaps.
			dealerList = new SLGTutorialStepConditionDealer[enumCount];

			_regDealer(new CommonCondition());
			_regDealer(new ShowWindow());
			_regDealer(new InStageScene());
			_regDealer(new OutStageScene());
			_regDealer(new BattleResult());
			_regDealer(new ExistArmySpeedUp());
			_regDealer(new ExistBuildingSpeedUp());
			_regDealer(new ExistTeamHero());
			_regDealer(new GetTeamHeroNum());
			_regDealer(new GetAdventureChapter());
			_regDealer(new GetGuideTaskReward());
		}

		/// <summary>
		/// The field initializer builds the instance when the class is first used; the getter below
		/// builds one only if the field is null.
		/// </summary>
		private static SLGTutorialStepConditionDealMgr _g_instance = new SLGTutorialStepConditionDealMgr();
		public static SLGTutorialStepConditionDealMgr instance
		{
			get
			{
				if (_g_instance == null)
				{
					_g_instance = new SLGTutorialStepConditionDealMgr();
				}
				return _g_instance;
			}
		}

		/// <summary>
		/// The dealer's own stepConditionType picks the slot, so registering a second dealer for
		/// the same type replaces the first; null dealers are skipped.
		/// </summary>
		private void _regDealer(SLGTutorialStepConditionDealer _dealer)
		{
			if (_dealer == null)
			{
				return;
			}

			dealerList[(int)(_dealer.stepConditionType)] = _dealer;
		}

		/// <summary>
		/// Evaluates one condition; a null info means there is no condition to wait on, so it
		/// reports true.
		/// </summary>
		public bool dealTutorialEffect(SLGTutorialStepConditionSerializeInfo _effectInfo)
		{
			if (_effectInfo == null)
			{
				return true;
			}

			// The slot comes from the serialized stepcondition_type, not from the inner info
			// object's own type.
			SLGTutorialStepConditionDealer tutorialEffectDealer = dealerList[(int)(_effectInfo.stepcondition_type)];

			if (tutorialEffectDealer == null)
			{
				// An unregistered type is logged, and the step is then treated as passed instead
				// of blocking.
				Debug.LogError("处理器没有注册:" + _effectInfo.stepcondition_type);
				return true;
			}

			// Only the inner info is passed on; each dealer casts it to the subtype it expects.
			return tutorialEffectDealer.DealTutorialEffect(_effectInfo.stepConditionInfo);
		}

		/// <summary>
		/// Returns true only when every condition holds, and stops at the first false. For [true,
		/// false, X], X is never evaluated; a null or empty list returns true.
		/// </summary>
		public bool dealTutorialEffect(List<SLGTutorialStepConditionSerializeInfo> _effectInfoList)
		{
			if (_effectInfoList == null)
			{
				return true;
			}

			for (int i = 0; i < _effectInfoList.Count; i++)
			{
				if (dealTutorialEffect(_effectInfoList[i]) == false)
				{
					return false;
				}
			}
			return true;
		}
	}

	/// <summary>
	/// Base class for one kind of condition: it names the enum slot it fills and evaluates the
	/// matching info object.
	/// </summary>
	public abstract class SLGTutorialStepConditionDealer
	{
		protected SLGTutorialStepConditionDealer()
		{
		}

		/// <summary>
		/// The key _regDealer uses to place this dealer in the manager's array.
		/// </summary>
		public abstract SLGTutorialStepConditionType stepConditionType { get; }

		public abstract bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo);
	}

    /// <summary>
    /// Handles many small checks chosen by CommonType. Each case computes whether some game state
    /// is present, and the last step compares that with the Satisfy flag, so Satisfy false asks for
    /// the state to be absent.
    /// </summary>
    public class CommonCondition : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.COMMON; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionCommon commonCondition = _stepConditionInfo as SLGTutorialStepConditionCommon;
            // The starting value is !Satisfy, so a case that assigns nothing (missing ParamList,
            // missing farm model) makes the final comparison false. Example: Satisfy true, result
            // left false, so it returns false.
            bool result = !commonCondition.Satisfy;
            switch (commonCondition.CommonType)
            {
                case SLGTutorialStepConditionCommonType.FIRST_KILLMONSTER_WINDORC:
                    result = (Singleton<MailMgr>.instance.FirstKillMonsterSID != -1);
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_ASTROLOGY:
                    result = Singleton<BattleTeamMgr>.instance.GetEquipAstrology();
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_APPARATUS:
                    result = Singleton<ApparatusModel>.instance.GetExistEquipApparatus();
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_AUTOADDSOLDIER:
                    result = Singleton<BattleTeamMgr>.instance.GetExistAutoAddSoldier();
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_RUNE:
                    // True when any hero has at least one rune entry; an empty hero list gives
                    // false.
                    List<HeroModule.DataHero> dataList = HeroModule.BizHero.GetDataHeroList();
                    result = false;
                    for (int i = 0; i < dataList.Count; i++)
                    {
                        if (dataList[i].RuneInfoList.Count > 0)
                        {
                            result = true;
                            break;
                        }
                    }
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_GREEN_HELMET:
                    // True when any equipment returned for this ref id has a nonzero ownerCardId;
                    // an empty list gives false.
                    List<EquipmentInfo> equipmentInfoList = Singleton<ItemMgr>.instance.GetEquipListByRefId(2001);
                    result = false;
                    for (int i = 0; i < equipmentInfoList.Count; i++ )
                    {
                        if(equipmentInfoList[i].ownerCardId != 0)
                        {
                            result = true;
                            break;
                        }
                    }
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_GUILD:
                    result = (Singleton<CharacterMgr>.instance.GuildId != 0);
                    break;
                case SLGTutorialStepConditionCommonType.BATTLE_FIGHTING:
                    // The checks run left to right and stop early, so CurrentBattle is read only
                    // when the controller exists, and the battle state only when a battle exists;
                    // a finished battle (Over) gives false.
                    result = (SingletonMonoBehaviour<BattleControllerMono>.Instance != null
                            && SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle != null
                            && SingletonMonoBehaviour<BattleControllerMono>.Instance.CurrentBattle.Contexts.logic.battleState.BattleState != SLGBattle.BattleState.Over);
                    break;
                case SLGTutorialStepConditionCommonType.ASTROLOGY_AVALIBLE:
                    // The query result is negated before the Satisfy comparison, so with Satisfy
                    // true the step passes only while IsGuideSkillCanCast returns false.
                    result = !SLGBasicUIWnd<GUIWndBattle, GUIMonoBattleNew>.instance.IsGuideSkillCanCast(9010);
                    break;
                case SLGTutorialStepConditionCommonType.IN_MAGICBARRACK_SOLIDERID:
                    // ParamList[0] is parsed as an int; with no parameters the result stays
                    // !Satisfy and the condition fails.
                    if (commonCondition.ParamList != null
                        && commonCondition.ParamList.Count > 0)
                    {
                        result = !SLGBasicUIWnd<GUIWndMagicBarracks, GUIMonoMagicBarracks>.instance.IsSoliderID(int.Parse(commonCondition.ParamList[0]));
                    }
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_MERGE_MULTI:
                    result = false;
                    // Counts only while the backpack window is shown, and needs a merge count
                    // above 1 for the first item; otherwise the result is false.
                    if (SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.isShow)
                    {
                        result = Singleton<ItemMgr>.instance.GetCanMergeNum(SLGBasicUIWnd<GUIWndBackpackView, GUIMonoBackpackView>.instance.GetFirstItem()) > 1;
                    }
                    break;
                case SLGTutorialStepConditionCommonType.CREATE_BUILDING_FARM:
                    // Each building case is true only when the building model exists and its Level
                    // is not 0.
                    BaseBuildingModel farmModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Farm);
                    result = farmModel != null && farmModel.Level != 0;
                    break;
                case SLGTutorialStepConditionCommonType.CREATE_BUILDING_SAWMILL:
                    BaseBuildingModel sawmillModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Sawmill);
                    result = sawmillModel != null && sawmillModel.Level != 0;
                    break;
                case SLGTutorialStepConditionCommonType.CREATE_BUILDING_QUARRY:
                    BaseBuildingModel quarryModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Quarry);
                    result = quarryModel != null && quarryModel.Level != 0;
                    break;
                case SLGTutorialStepConditionCommonType.CREATE_BUILDING_BARRACKS:
                    BaseBuildingModel barracksModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Barracks);
                    result = barracksModel != null && barracksModel.Level != 0;
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_FARM_RESOURCE:
                    BaseBuildingModel existFarmModel = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.Farm);
                    // The model is cast to ResourcesBuildingModel; if it is null, result stays
                    // !Satisfy and the condition fails.
                    if (existFarmModel != null)
                    {
                        result = ((ResourcesBuildingModel)existFarmModel).Reserves > 0;
                    }
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_NORMAL_DRAW:
                    // True when the free draw time is at or before the client's current time, or
                    // when at least one BasicAltarReelId item is held.
                    result = (Singleton<DrawCardMgr>.instance.normalFreeSecTime <= TimeUtil.GetCurrentTimeByClient() || Singleton<ItemMgr>.instance.IsEnough(DmConstant.BasicAltarReelId, 1));
                    break;
                case SLGTutorialStepConditionCommonType.CLICK_NORMAL_DRAW:
                    result = Singleton<DrawCardMgr>.instance.clickNormalDraw;
                    break;
                case SLGTutorialStepConditionCommonType.CLICK_PROTOL_DRAW:
                    result = Singleton<DrawCardMgr>.instance.clickProtol;
                    break;
                case SLGTutorialStepConditionCommonType.HEROINFO_TABTYPE:
                    if (commonCondition.ParamList != null
                        && commonCondition.ParamList.Count > 0)
                    {
                        // Compares the hero info window's current tab, as an int, with the first
                        // parameter; with no parameters the condition fails.
                        result = (int)SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.togType == int.Parse(commonCondition.ParamList[0]);
                    }
                    break;
                case SLGTutorialStepConditionCommonType.EXIST_CITYMAP_CLOUD:
                    // True while the map stored under this key exists and its UnLockState is still
                    // below Unlock; a missing model gives false.
                    RefData.CityMap cloudmap = RefData.CityMapTable.CityMapsByKey(2);
                    BaseMapModel model = Singleton<CityMapModel>.instance.GetMapInfoByMapId(cloudmap.Id);

                    if (model != null
                        && model.UnLockState < CityMapUnlockState.Unlock)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                    break;
                case SLGTutorialStepConditionCommonType.ASTROLOGY_BEGIN:
                    // True while the main camera's uiCamera is disabled.
                    result = !Singleton<WCGGame>.instance.mainCamera.uiCamera.enabled;
                    break;
                default:
                    // For unhandled types !Satisfy == Satisfy is always false, so any CommonType
                    // without a case never passes.
                    result = !commonCondition.Satisfy;
                    break;
            }
            // Compares the observed state with the wanted one: true when both are true or both are
            // false.
            result = (commonCondition.Satisfy == result);
            return result;
        }
    }

    public class ShowWindow : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.SHOW_WINDOW; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            // Passes when the configured UIName equals the entry on top of SlgUIMgr's UiContext;
            // string.Compare here is case-sensitive.
            SLGTutorialStepConditionShowWindow conditionShow = _stepConditionInfo as SLGTutorialStepConditionShowWindow;
            return string.Compare(conditionShow.UIName, SlgUIMgr.instance.UiContext.Peek()) == 0;
        }
    }

    public class InStageScene : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.IN_STAGE_SCENE; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionInStageScene conditionInStageScene = _stepConditionInfo as SLGTutorialStepConditionInStageScene;
            // All three of stage type, scene type and view type must match the configured values.
            return
                _ATWCGBasicGameStage.curWCGGameStageType == conditionInStageScene.stageType &&
                _AWCGBasicUIScene.curWCGUISceneType == conditionInStageScene.sceneType &&
                _AWCGBasicUIScene.curWCGUIViewType == conditionInStageScene.viewType;
        }
    }

    public class OutStageScene : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.OUT_STAGE_SCENE; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionOutStageScene conditionOutStageScene = _stepConditionInfo as SLGTutorialStepConditionOutStageScene;
            // The exact negation of the in-stage check: true as soon as any one of stage, scene or
            // view differs.
            return
                _ATWCGBasicGameStage.curWCGGameStageType != conditionOutStageScene.stageType ||
                _AWCGBasicUIScene.curWCGUISceneType != conditionOutStageScene.sceneType ||
                _AWCGBasicUIScene.curWCGUIViewType != conditionOutStageScene.viewType;
        }
    }

    public class BattleResult : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.BATTLE_RESULT; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            // Ignores the info object and reports only whether the battle result window shows a
            // win.
            return SLGBasicUIWnd<DMGGUIWndBattleResult, DMGGUIMonoBattleResult>.instance.IsWin;
        }
    }

    public class ExistArmySpeedUp : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.EXIST_ARMY_SPEEDUP; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            // The MagicBarracks model is cast to ArmyBuildingModel; the condition holds while
            // something is being recruited.
            ArmyBuildingModel model = (ArmyBuildingModel)Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(RefData.EnumBuildingType.MagicBarracks);
            return model.recruiting != null;
        }
    }

    public class ExistBuildingSpeedUp : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.EXIST_BUILDING_SPEEDUP; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionExistBuildingSpeedUp stepConditionExistBuildingSpeedUp = _stepConditionInfo as SLGTutorialStepConditionExistBuildingSpeedUp;

            // Index is checked against the queue length before it is read, so Index 1 with a queue
            // of one entry gives false rather than a lookup.
            return (Singleton<CityBuildModel>.instance.upgradeQueue != null
                    && Singleton<CityBuildModel>.instance.upgradeQueue.Count > stepConditionExistBuildingSpeedUp.Index
                    && Singleton<CityBuildModel>.instance.upgradeQueue[stepConditionExistBuildingSpeedUp.Index].IsUpgrade == true);
        }
    }

    public class ExistTeamHero : SLGTutorialStepConditionDealer
    {
        public override SLGTutorialStepConditionType stepConditionType { get { return SLGTutorialStepConditionType.EXIST_TEAM_HERO; } }

        public override bool DealTutorialEffect(_AWCGTutorialStepConditionInfo _stepConditionInfo)
        {
            SLGTutorialStepConditionExistTeamHero stepConditionExistTeamHero = _stepConditionInfo as SLGTutorialStepConditionExistTeamHero;
            BattleTeamInfo teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(stepConditionExistTeamHero.TeamIndex);
            // isExist is true when the team is found and the hero slot's HeroID is nonzero.
            bool isExist = (teamInfo != null && teamInfo.HeroList[stepConditionExistTeamHero.HeroIndex].HeroID != 0);
            // Exist nonzero asks for a hero in the slot, zero asks for an empty one. Example:
            // Exist 0 and HeroID 0 gives true.
            return ((stepConditionExistTeamHero.Exist != 0) == isExist);
        }
    }
}
