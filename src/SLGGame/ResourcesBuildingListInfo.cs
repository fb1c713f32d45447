/*
 * Fills the property rows of the building list window and the upgrade window for resource
 * buildings, showing current production and capacity and the gain the next level adds. Each
 * overload looks up the resource data for the current level and for the next level (capped at
 * MaxLevel) by upgrade id, then goes through the window's rows. Rows past UpgradeDesLength are
 * hidden, row 0 shows production and the other rows show capacity.
 */
namespace SLGGame
{
	using GarvaFen;
	using SLGGame.RefData;
	using UnityEngine;
	using UnityEngine.UI;

	public class ResourcesBuildingListInfo : _BuildingPropertyInfoInterface
	{
		public ResourcesBuildingListInfo()
		{
			this.type = BuildingPropertyType.BuildingResource;
		}

		public override void SetBuildingPropertyInfo(BaseBuildingModel info, GuiMonoBuildingList wnd)
		{
			ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);
			// Target level: level 0 gives 1, level 5 with MaxLevel 10 gives 6, and level 10 gives
			// 11, which is capped to 10.
			int targetLevel = (info.Level <= 0) ? 1 : (info.Level + 1);
			targetLevel = ((targetLevel >= info.RefData.MaxLevel) ? info.RefData.MaxLevel : targetLevel);
			int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, targetLevel);
			BuildingResource buildingResource = BuildingResourceTable.BuildingResourcesByKey(buildingUpgradeId);
			// The loop runs to propertyTxtName.Count and reads propertyItemGo, propertyTxt_1 and
			// propertyTxt_2 at the same index, so those lists must be at least that long.
			for (int i = 0; i < wnd.info.propertyTxtName.Count; i++)
			{
				GameObject go = wnd.info.propertyItemGo[i];
				Text mText = wnd.info.propertyTxtName[i];
				Text mText2 = wnd.info.propertyTxt_1[i];
				Text mText3 = wnd.info.propertyTxt_2[i];
				if (i < info.RefData.UpgradeDesLength)
				{
					ALUGUICommon.setGameObjEnable(go, true);
					ALUGUICommon.setLabelTxt(mText, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i)));
					int curUpgradeId = 1;
					// Level 0 reads level-1 data, so a building that is not yet built shows
					// level-1 values.
					curUpgradeId = ((info.Level <= 0) ? Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, 1) : Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level));
					BuildingResource buildingResource2 = BuildingResourceTable.BuildingResourcesByKey(curUpgradeId);
					string empty = string.Empty;
					string empty2 = string.Empty;
					if (i == 0)
					{
						// The speed is multiplied by 3600 and cut to an int, so 0.5 becomes 1800.
						// The gain is the difference of the two cut values.
						int targetSpeed = (int)(buildingResource.ProductionSpeed * 3600f);
						int curSpeed = (int)(buildingResource2.ProductionSpeed * 3600f);
						empty = curSpeed.ToString();
						// No gain is shown at level 0 or at max level; at max level the target row
						// is the same as the current one.
						if (info.Level < info.RefData.MaxLevel && info.Level > 0)
						{
							empty2 = "+" + (targetSpeed - curSpeed).ToString();
						}
					}
					else if (info.Level < info.RefData.MaxLevel)
					{
						empty = buildingResource2.Capacity.ToString();
						if (info.Level < info.RefData.MaxLevel && info.Level > 0)
						{
							empty2 = "+" + (buildingResource.Capacity - buildingResource2.Capacity).ToString();
						}
					}
					ALUGUICommon.setLabelTxt(mText2, empty);
					ALUGUICommon.setLabelTxt(mText3, empty2);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(go, false);
				}
			}
		}

		public override void SetBuildingPropertyInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
		{
			ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);
			int targetLevel = (info.Level <= 0) ? 1 : (info.Level + 1);
			targetLevel = ((targetLevel >= info.RefData.MaxLevel) ? info.RefData.MaxLevel : targetLevel);
			int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, targetLevel);
			BuildingResource buildingResource = BuildingResourceTable.BuildingResourcesByKey(buildingUpgradeId);
			for (int i = 0; i < wnd.info.propertyTxtName.Count; i++)
			{
				GameObject go = wnd.info.propertyItemGo[i];
				Text mText = wnd.info.propertyTxtName[i];
				Text mText2 = wnd.info.propertyTxt_1[i];
				Text mText3 = wnd.info.propertyTxt_2[i];
				if (i < info.RefData.UpgradeDesLength)
				{
					ALUGUICommon.setGameObjEnable(go, true);
					ALUGUICommon.setLabelTxt(mText, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i)));
					int curUpgradeId = 1;
					curUpgradeId = ((info.Level <= 0) ? Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, 1) : Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level));
					BuildingResource buildingResource2 = BuildingResourceTable.BuildingResourcesByKey(curUpgradeId);
					string empty = string.Empty;
					string empty2 = string.Empty;
					if (i == 0)
					{
						int targetSpeed = (int)(buildingResource.ProductionSpeed * 3600f);
						int curSpeed = (int)(buildingResource2.ProductionSpeed * 3600f);
						empty = curSpeed.ToString();
						if (info.Level < info.RefData.MaxLevel && info.Level > 0)
						{
							empty2 = "+" + (targetSpeed - curSpeed).ToString();
						}
					}
					else if (info.Level < info.RefData.MaxLevel && info.Level > 0)
					{
						empty = buildingResource2.Capacity.ToString();
						if (info.Level < info.RefData.MaxLevel && info.Level > 0)
						{
							empty2 = "+" + (buildingResource.Capacity - buildingResource2.Capacity).ToString();
						}
					}
					ALUGUICommon.setLabelTxt(mText2, empty);
					ALUGUICommon.setLabelTxt(mText3, empty2);
				}
				else
				{
					ALUGUICommon.setGameObjEnable(go, false);
				}
			}
		}
	}
}
