/*
 * Fills the upgrade-property rows of the building list and level-up windows for the city wall, and
 * drives the speed-up window for wall durability recovery. For the property rows, each overload
 * gets the upgrade table ids for the current and next level from CityBuildModel and reads both
 * WallDoc rows. It then writes a localised name, the current value and a "+increase" text into
 * each row; rows past the building's UpgradeDesLength are hidden. WallSpeedUpInterface must be
 * given Init before its other members are used, and CloseWinCallBack runs the stored close action
 * at most once.
 */
using System;

namespace SLGGame
{

    /// <summary>
    /// Property-row filler picked through the BuildingCityWall type set in its constructor; both
    /// overloads run the same steps against different window classes, so keep them in step when
    /// changing either.
    /// </summary>
    public class CityWallBuildingListInfo : _BuildingPropertyInfoInterface
    {

        public CityWallBuildingListInfo()
        {
            type = BuildingPropertyType.BuildingCityWall;
        }

        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GuiMonoBuildingList wnd)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);

            // Level to preview: an unbuilt wall (Level 0 or below) previews level 1, otherwise
            // Level + 1, capped at MaxLevel on the next line. E.g. Level 4 of 10 gives 5; Level 10
            // of 10 gives 11, capped to 10, so the next row is the current row.
            int currLevel = info.Level <= 0 ? 1 : info.Level + 1;
            currLevel = currLevel >= info.RefData.MaxLevel ? info.RefData.MaxLevel : currLevel;
            //下一级
            int nextId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, currLevel);
            RefData.WallDoc nextRefData = RefData.WallDocTable.WallDocsByKey(nextId);

            // Walks propertyTxtName.Count rows and indexes propertyItemGo, propertyTxt_1 and
            // propertyTxt_2 at the same position, so those lists need at least as many entries.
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
                    // An unbuilt wall reads the level 1 row here, so with Level 0 the current and
                    // next rows are the same.
                    if (info.Level <= 0)
                    {
                        currId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, 1);
                    }
                    else
                    {
                        currId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
                    }
                    RefData.WallDoc currRefData = RefData.WallDocTable.WallDocsByKey(currId);

                   
                    // Rows past index 1 that the table still names keep both value texts empty.
                    string firstTxt = string.Empty;
                    string secondStr = string.Empty;

                    //耐久度
                    if (i == 0)
                    {

                        // Durability goes through the WallDur passive-effect formula and is
                        // truncated to int before display, so the shown value and the increase
                        // both include whatever the formula adds.
                        int currVal = (int)MainCityModel.instance.GetPassiveEffectValueFormula(
                            RefData.EnumPassiveEffectType.WallDur, currRefData.WallDur);
                        firstTxt = currVal.ToString();
                        // The increase appears only for a built wall below MaxLevel; unbuilt and
                        // maxed walls leave the second text empty. E.g. formula results of 1000
                        // now and 1200 next show "1000" and "+200".
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {

                            int nextVal = (int)MainCityModel.instance.GetPassiveEffectValueFormula(
                                RefData.EnumPassiveEffectType.WallDur, nextRefData.WallDur);

                            secondStr = "+" + (nextVal - currVal).ToString();

                        }
                    }
                    else if (i == 1)//血量
                    {
                        // Here nextVal holds the current level's CrystalMax and currVal the next
                        // level's; the row shows the current value and next minus current, both
                        // read straight from the table without the passive-effect formula.
                        float nextVal = currRefData.CrystalMax;
                        firstTxt = nextVal.ToString();

                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {

                            float currVal = nextRefData.CrystalMax;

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



        /// <summary>
        /// Same steps as the list-window overload, writing into the level-up window's rows instead.
        /// </summary>
        public override void SetBuildingPropertyInfo(BaseBuildingModel info, GUIMonoBuildingUpLevel wnd)
        {
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.info.propertyGo, true);

            // E.g. Level 0 previews level 1, and Level 9 of 10 previews 10.
            int currLevel = info.Level <= 0 ? 1 : info.Level + 1;
            currLevel = currLevel >= info.RefData.MaxLevel ? info.RefData.MaxLevel : currLevel;
            //下一级
            int nextId = CityBuildModel.instance.GetBuildingUpgradeId(info.RefData.Id, currLevel);
            RefData.WallDoc nextRefData = SLGGame.RefData.WallDocTable.WallDocsByKey(nextId);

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
                    RefData.WallDoc currRefData = RefData.WallDocTable.WallDocsByKey(currId);


                    string firstTxt = string.Empty;
                    string secondStr = string.Empty;

                    //耐久度
                    if (i == 0)
                    {
  
                        int currVal = (int)MainCityModel.instance.GetPassiveEffectValueFormula(
                            RefData.EnumPassiveEffectType.WallDur, currRefData.WallDur);
                        firstTxt = currVal.ToString();
                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {

                            int nextVal = (int)MainCityModel.instance.GetPassiveEffectValueFormula(
                                RefData.EnumPassiveEffectType.WallDur, nextRefData.WallDur);

                            secondStr = "+" + (nextVal - currVal).ToString() ;

                        }
                    }
                    else if (i == 1)//血量
                    {
                        float nextVal = currRefData.CrystalMax;
                        firstTxt = nextVal.ToString();

                        if (info.Level < info.RefData.MaxLevel && info.Level > 0)
                        {

                            float currVal = nextRefData.CrystalMax;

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

    /// <summary>
    /// Speed-up window for wall durability recovery; each button sends one restore request naming
    /// the wall's uid.
    /// </summary>
    public class WallSpeedUpInterface : _SpeedUpWndInterface
    {
        /// <summary>
        /// Wall being sped up, set by Init; GetRefData and every button handler read it without a
        /// null check.
        /// </summary>
        private WallBuidlingModel currentInfo;
        /// <summary>
        /// Close callback handed to Init; cleared after its first call.
        /// </summary>
        private Action closeWinAction;

        public WallSpeedUpInterface()
        {
            winType = SpeedWinType.WallRecoverSpeed;
            speedItemType = RefData.EnumSpeedUpType.General;
            priceType = PriceExchangeType.None;
        }

        /// <summary>
        /// Must run before the window uses this object, since the handlers read the wall stored
        /// here; upgradeTime starts from the wall's RecoverTime.
        /// </summary>
        public void Init(WallBuidlingModel info, Action _action)
        {
            currentInfo = info;
            this.closeWinAction = _action;
            targetLevel = -1;
            // Full durability after the WallDur formula, cast to int, divided by RealRecoverSpeed;
            // e.g. 6000 at a speed of 5 gives 1200.
            totalTime = (int)MainCityModel.instance.GetPassiveEffectValueFormula(
                  RefData.EnumPassiveEffectType.WallDur, info.WallRefData.WallDur) / info.RealRecoverSpeed;
            this.titleName = SLGLanguageSqlite.instance.GetLanguage("WallSpeedUp");
            upgradeTime = info.RecoverTime;
            targetName = SLGLanguageSqlite.instance.GetLanguage("WallSpeedUp");
        }


        public override FlatBuffers.IFlatbufferObject GetRefData()
        {
            return currentInfo.RefData;
        }

        /// <summary>
        /// Returns the wall's RecoverTime; before Init it returns 0 and logs an error, but only in
        /// debug builds.
        /// </summary>
        public override float GetUpgradeTime()
        {
            if (currentInfo == null)
            {
                if (UnityEngine.Debug.isDebugBuild)
                    UnityEngine.Debug.LogError("没有_SpeedUpWndInterface当前对象");
                return 0;
            }
            return currentInfo.RecoverTime;
        }

        public override void SpeedSuccessCallBack(object _objs)
        {
           
            
        }

        

        /// <summary>
        /// Clearing the field after the call makes a repeated close do nothing until Init sets a
        /// new action.
        /// </summary>
        public override void CloseWinCallBack()
        {
            if (closeWinAction != null)
            {
                closeWinAction();
                closeWinAction = null;
            }
        }


        /// <summary>
        /// Item requests pass 2 as the second argument with the chosen item id; this button sends a
        /// count of 1, the multiple button sends num.
        /// </summary>
        public override void onClickDoneBtn(int itemId)
        {
            WCGGSClientListener.instance.sendMesByLog(
                Writer_019_CityWall.make_019_002_SpeedRestoreWall(currentInfo.BuildingUid, 2, itemId, 1));
        }

        public override void onClickMultipleBtn(int itemId, int num)
        {
            WCGGSClientListener.instance.sendMesByLog(Writer_019_CityWall.make_019_002_SpeedRestoreWall(currentInfo.BuildingUid, 2, itemId, num));
        }

        /// <summary>
        /// Diamond request: second argument 1, item id 0, count 1.
        /// </summary>
        public override void onClickDiamondSpeedBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(
                Writer_019_CityWall.make_019_002_SpeedRestoreWall(currentInfo.BuildingUid, 1, 0, 1));
        }

        /// <summary>
        /// Free request: second argument 1 like the diamond one, but item id -1 and count 0.
        /// </summary>
        public override void onClickFreeBtn()
        {
            WCGGSClientListener.instance.sendMesByLog(
                Writer_019_CityWall.make_019_002_SpeedRestoreWall(currentInfo.BuildingUid, 1, -1, 0));
        }
    }
}
