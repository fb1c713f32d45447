/*
 * Runs the building shop window: a row of category tabs, each with a badge counting how many more
 * buildings of that category may still be placed, and a grid of buildings for the selected
 * category held in shopGrid. OpenWnd records an optional building id and, when one is given, takes
 * that building's category. Showing the window then calls initWnd, which picks a category with
 * free capacity when no id is given, fills the grid, and updates tab checks and badges. Tab index
 * i maps to category value i + 1 throughout.
 */
using UnityEngine;
using SLGGame.RefData;
using GarvaFen;
namespace SLGGame
{
    [XLua.Hotfix]
    public partial class CityBuildGuiWndBuildingShop : SLGBasicUIWnd<CityBuildGuiWndBuildingShop, CityBuildGuiMonoBuildingShop>
    {        
        public CityBuildGuiWndBuildingShop() : base(GarvaFen.EALUIWndLayer.NORMAL)
        {
            // Economy is the starting category until SetType, OpenWnd or a tab click changes it;
            // the value persists between openings.
            buildingType = EnumBuildAttributeType.Economy;
        }

        public CityBuildGuiWndBuildingShopGird ShopGrid
        {
            get
            {
                return shopGrid;
            }
        }

        protected override string _monoAssetPath
        {
            get
            {
                return CityBuildGuiMonoBuildingShop.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return CityBuildGuiMonoBuildingShop.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onDiscard()
        {
            if (shopGrid != null)
                shopGrid.discard();
            shopGrid = null;
        }

        protected override void _onHideWnd()
        {
            if (shopGrid != null)
                shopGrid.hideWnd();
            //重置建筑ID
            buildingId = -1;
            // The resource bar shown in _onShowWnd is hidden again here; the id reset above makes
            // the next show without an id go through SetType.
            GGUIWndResources.instance.hideWnd();
        }

        protected override void _onReset()
        {
            if (shopGrid != null)
                shopGrid.resetWnd();
        }

        protected override void _onShowWnd()
        {
            GGUIWndResources.instance.showWnd();
            // buildingId is whatever OpenWnd stored, or -1 after a hide.
            initWnd(buildingId);

        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;
            // The grid wraps the shop's grid mono; _onDiscard discards it and clears the
            // reference, so lifecycle calls skip it afterwards.
            shopGrid = new CityBuildGuiWndBuildingShopGird(wnd.buildingShopGrid);

            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);

            for (int i = 0; i < wnd.tagBtnArray.Length; ++i)
            {
                ALUGUICommon.combineBtnClick(wnd.tagBtnArray[i], OnClickTagBtn);
            }

             
        }

        /// <summary>
        /// 根据建筑类型判断应该显示总页签
        /// </summary>
        void SetType()
        {           
            //修改为大气泡数量不为0 时 切换到对应页签
            for (int index = 0; index < wnd.tagBubbleArray.Length; index++)
            {
                // Tab index 0 is category 1, index 1 is category 2, and so on; Decorate is never
                // auto-selected. The first category in tab order with a buildable entry whose
                // current maximum exceeds its built count wins; if none does, buildingType keeps
                // its previous value.
                EnumBuildAttributeType refType = (EnumBuildAttributeType)(sbyte)(index + 1);

                if (refType == EnumBuildAttributeType.Decorate)
                    continue;

                for (int i = 0; i < BuildingInfoTable.Count; i++)
                {
                    //根据建筑类型查询
                    var refData = BuildingInfoTable.BuildingInfos(i);
                    if (refData.BuildAble && refData.BuildAttributeType == refType)
                    {
                        //获取当前应该可以显示的数量
                        int currentMaxCount = getCurrentMaxCount(refData);
                        //获取同类型的建筑的已建设数量
                        int buildCount = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(refData.Id).Count;
                        // Example: a current maximum of 2 with 1 already built leaves 1 free, so
                        // this category is chosen and the scan stops.
                        if (currentMaxCount - buildCount > 0)
                        {
                            buildingType = refType;
                            return;
                        }
                    }
                }
            }
        }


        void initWnd(int id = -1)
        {
            // Only an open without a specific building picks the category automatically; with an
            // id, OpenWnd has already set buildingType from that building.
            if (id == -1)
                SetType();

            if (shopGrid != null)
            {
                shopGrid.showWnd();
                shopGrid.initWnd(buildingType, id);
            }

            #region  页签选中

            for (int i = 0; i < wnd.tagBtnCheckArray.Length; i++)
            {

                // Category value 3 checks tab index 2 and unchecks every other tab.
                if ((sbyte)buildingType - 1 == i)
                {
                    ALUGUICommon.setGameObjEnable(wnd.tagBtnCheckArray[i], true);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.tagBtnCheckArray[i], false);
                }

            }

            #endregion

            #region  刷新大气泡

            for (int index = 0; index < wnd.tagBubbleArray.Length; index++)
            {
                EnumBuildAttributeType refType = (EnumBuildAttributeType)(sbyte)(index + 1);

                if (refType == EnumBuildAttributeType.Decorate)
                {
                    // Decorate tabs never show a badge.
                    ALUGUICommon.setGameObjEnable(wnd.tagBubbleArray[index], false);
                    continue;
                }

                int totalNum = 0;
                for (int i = 0; i < BuildingInfoTable.Count; i++)
                {
                    //根据建筑类型查询
                    var refData = BuildingInfoTable.BuildingInfos(i);
                    if (refData.BuildAble && refData.BuildAttributeType == refType)
                    {
                        //获取当前应该可以显示的数量
                        int currentMaxCount = getCurrentMaxCount(refData);
                        //获取同类型的建筑的已建设数量
                        int buildCount = Singleton<CityBuildModel>.instance.GetSameTypeBuilding(refData.Id).Count;
                        int sub = currentMaxCount - buildCount;

                        // Negative leftovers are clamped so an over-built entry does not lower the
                        // total. Example: one entry with current maximum 3 and 1 built, another
                        // with 0 and 1 built, give 2 + 0 = 2.
                        sub = sub >= 0 ? sub : 0;
                        totalNum += sub;
                    }
                }

                // With nothing left to place the badge is hidden and its text is left as it was.
                if (totalNum <= 0)
                {
                    ALUGUICommon.setGameObjEnable(wnd.tagBubbleArray[index], false);
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.tagTxtArray[index], totalNum.ToString());
                    ALUGUICommon.setGameObjEnable(wnd.tagBubbleArray[index], true);
                }

            }

            #endregion
        }

        /// <summary>
        /// 限制建筑条件
        /// 通过地块控制 解锁条件（显示） 和最大数量
        /// </summary>
        int getCurrentMaxCount(RefData.BuildingInfo refData)
        {
            int index = 0;

            // The limit depends on RequireType: UnlockGround counts the unlocked map plots listed
            // in RequireValue, MainCityLevel gives 1 once building 1's level reaches
            // RequireValue(0), and any other type gives 0. Example: a required level of 5 with
            // building 1 at level 6 returns 1.
            switch (refData.RequireType)
            {
                case EnumRequireType.UnlockGround:
                    index = 0;
                    for (int i = 0; i < refData.RequireValueLength; i++)
                    {
                        //获得解锁地块的数量

                        bool isUnlock = Singleton<CityMapModel>.instance.GetMapInfoByMapId(refData.RequireValue(i)).UnLockState == CityMapUnlockState.Unlock;
                        if (isUnlock)
                            index++;
                    }
                    break;
                case EnumRequireType.MainCityLevel:
                    int mainCityLevel = Singleton<CityBuildModel>.instance.GetBuildingLevelById(1);
                    if (mainCityLevel >= refData.RequireValue(0))
                        index = 1;
                    break;
            }
            return index;
        }

        void OnClickCloseBtn(GameObject _go)
        {
            OnReturn();
        }

        void OnClickTagBtn(GameObject _go)
        {
            for (int i = 0; i < wnd.tagBtnArray.Length; i++)
            {

                // Tabs are matched by instance id. Clicking the already selected tab leaves the
                // grid and its check as they are, while every other tab is unchecked.
                if (_go.GetInstanceID() == wnd.tagBtnArray[i].GetInstanceID())
                {
                    EnumBuildAttributeType type = (EnumBuildAttributeType)(sbyte)(i + 1);
                    if (buildingType != type)
                    {
                        buildingType = type;
                        // A tab click always opens the category with no requested building, so the
                        // grid scrolls to its left end.
                        shopGrid.initWnd(buildingType, -1);
                        ALUGUICommon.setGameObjEnable(wnd.tagBtnCheckArray[i], true);
                    }
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.tagBtnCheckArray[i], false);
                }

            }

        }


        public void OpenWnd(int id = -1)
        {
            buildingId = id;
            if (buildingId != -1)
            {
                // A given id also fixes the category, so initWnd skips SetType and the grid can
                // scroll to that building.
                var refData = BuildingInfoTable.BuildingInfosByKey(id);
                buildingType = refData.BuildAttributeType;
            }
            base.OpenWnd();
        }
    }
}
