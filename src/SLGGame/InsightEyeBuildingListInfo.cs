/*
 * Fills the upgrade-property rows of the building list and level-up windows for the scout
 * building, with row 0 for production speed and row 1 for capacity. Each overload gets the upgrade
 * ids for the current and next level from CityBuildModel and reads both BuildingScout rows. It
 * then writes a localised name, the current value and a "+increase" text, which stays empty when
 * both levels hold the same value. Rows past UpgradeDesLength are hidden, and both overloads
 * follow the same steps against different window classes.
 */
namespace SLGGame
{
    public class InsightEyeBuildingListInfo : _BuildingPropertyInfoInterface
    {

        public InsightEyeBuildingListInfo()
        {
            type = BuildingPropertyType.BuildingInsightEye;
        }

        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GuiMonoBuildingList wnd)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);

            // Preview level: Level 0 or below previews 1, otherwise Level + 1, capped at MaxLevel.
            // E.g. Level 2 of 5 gives 3; Level 5 of 5 gives 6, capped to 5.
            int currLevel = info.Level <= 0 ? 1 : info.Level + 1;
            currLevel = currLevel >= info.RefData.MaxLevel ? info.RefData.MaxLevel : currLevel;
            //下一级
            int nextId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, currLevel);
            RefData.BuildingScout nextRefData = RefData.BuildingScoutTable.BuildingScoutsByKey(nextId);

            // propertyItemGo, propertyTxt_1 and propertyTxt_2 are indexed in step with
            // propertyTxtName, so each needs at least propertyTxtName.Count entries.
            for (int i = 0; i < wnd.info.propertyTxtName.Count; i++)
            {

                UnityEngine.GameObject itemGo = wnd.info.propertyItemGo[i];
                UnityEngine.UI.Text nameTxt = wnd.info.propertyTxtName[i];
                UnityEngine.UI.Text oneTxt = wnd.info.propertyTxt_1[i];
                UnityEngine.UI.Text secondTxt = wnd.info.propertyTxt_2[i];

                //如果这个表中有改项数据
                if (i < info.RefData.UpgradeDesLength)
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo, true);
                    GarvaFen.ALUGUICommon.setLabelTxt(nameTxt, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i)));

                    //当前
                    int currId = 1;
                    // An unbuilt building reads the level 1 row, so its current and next rows
                    // match and no increase can appear.
                    if (info.Level <= 0)
                    {
                        currId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, 1);
                    }
                    else
                    {
                        currId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    }
                    RefData.BuildingScout currRefData = RefData.BuildingScoutTable.BuildingScoutsByKey(currId);

                   
                    string firstTxt = string.Empty;
                    string secondStr = string.Empty;

                    //生产速度
                    if (i == 0)
                    {
                        // currVal holds the next level's speed and nextVal the current one; the
                        // first text is the current speed divided by 100 with "%", e.g. 1500 shows
                        // as 15.
                        float currVal = nextRefData.ProductionSpeed;
                        float nextVal = currRefData.ProductionSpeed;

                        firstTxt = StringUtil.StringBuild(nextVal/100,"%");

                        // Only built levels below MaxLevel get an increase; e.g. 1500 now and 1800
                        // next gives "+" then 3 with "%", and equal values leave it empty.
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {

                            if(currVal == nextVal)
                                secondStr = string.Empty;
                            else
                                secondStr = "+" +  StringUtil.StringBuild((currVal - nextVal)/100,"%");

                        }
                    }
                    else if (i == 1)//容量
                    {
                        // Capacity is an int, so the difference is exact: e.g. 200 now and 250
                        // next show "200" and "+50".
                        int currVal = nextRefData.Capacity;
                        int nextVal = currRefData.Capacity;

                        firstTxt = nextVal.ToString();

                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {
                            if(currVal == nextVal)
                                secondStr = string.Empty;
                            else
                                secondStr = "+" + (currVal - nextVal).ToString();
                        }
                    }


                    GarvaFen.ALUGUICommon.setLabelTxt(oneTxt, firstTxt);
                    GarvaFen.ALUGUICommon.setLabelTxt(secondTxt, secondStr);

                }
                else
                {
                    // Rows the table does not describe are hidden rather than cleared.
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo, false);
                }


            }

        }



        /// <summary>
        /// Same steps as the list-window overload, writing into the level-up window's rows.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);

            // E.g. Level 0 previews level 1, and Level 4 of 5 previews 5.
            int currLevel = info.Level <= 0 ? 1 : info.Level + 1;
            currLevel = currLevel >= info.RefData.MaxLevel ? info.RefData.MaxLevel : currLevel;
            //下一级
            int nextId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, currLevel);
            RefData.BuildingScout nextRefData = SLGGame.RefData.BuildingScoutTable.BuildingScoutsByKey(nextId);

            for (int i = 0; i < wnd.info.propertyTxtName.Count; i++)
            {

                UnityEngine.GameObject itemGo = wnd.info.propertyItemGo[i];
                UnityEngine.UI.Text nameTxt = wnd.info.propertyTxtName[i];
                UnityEngine.UI.Text oneTxt = wnd.info.propertyTxt_1[i];
                UnityEngine.UI.Text secondTxt = wnd.info.propertyTxt_2[i];


                //如果这个表中有改项数据
                if (i < info.RefData.UpgradeDesLength)
                {

                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo, true);
                    GarvaFen.ALUGUICommon.setLabelTxt(nameTxt, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeDes(i)));
                       

                    //当前
                    int currId = 1;
                    if (info.Level <= 0)
                    {
                        currId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, 1);
                    }
                    else
                    {
                        currId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    }
                    RefData.BuildingScout currRefData = RefData.BuildingScoutTable.BuildingScoutsByKey(currId);


                    string firstTxt = string.Empty;
                    string secondStr = string.Empty;

                    //生产速度
                    if (i == 0)
                    {
                        // Same swap of names as the list overload: currVal is the next level's
                        // speed, nextVal the current one.
                        float currVal = nextRefData.ProductionSpeed;
                        float nextVal = currRefData.ProductionSpeed;

                        firstTxt = StringUtil.StringBuild(nextVal/100,"%");

                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {

                            if(currVal == nextVal)
                                secondStr = string.Empty;
                            else
                                secondStr = "+" + StringUtil.StringBuild((currVal - nextVal)/100,"%");

                        }
                    }
                    else if (i == 1)//容量
                    {
                        int currVal = nextRefData.Capacity;
                        int nextVal = currRefData.Capacity;

                        // Rows past index 1 that the table still names keep both value texts
                        // empty.
                        firstTxt = nextVal.ToString();

                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {
                           
                            if(currVal == nextVal)
                                secondStr = string.Empty;
                            else
                                secondStr = "+" + (currVal - nextVal).ToString();
                        }
                    }


                    GarvaFen.ALUGUICommon.setLabelTxt(oneTxt, firstTxt);
                    GarvaFen.ALUGUICommon.setLabelTxt(secondTxt, secondStr);
                    

                }
                else
                {
                    GarvaFen.ALUGUICommon.setGameObjEnable(itemGo, false);
                  
                }
            }

        }
    }
}
