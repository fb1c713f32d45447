/*
 * Shows a scrollable list of one building's upgrade data, with one grid row per level. initData
 * stores the building model and picks a per-type content helper. It then fills infoList with the
 * table row for each level from 1 to MaxLevel, sets the grid's item count, and on the next frame
 * scrolls toward the building's current level. _refreshItemwnd hands each row window the shared
 * helper, the model and that row's table entry. infoList is created in _onWndInitDone, and
 * initData clears it, so the window must finish init before initData is called.
 */
namespace SLGGame {
using GarvaFen;
using FlatBuffers;
using SLGGame.RefData;
using System.Collections.Generic;

public partial class GuiWndBuildingInfoGird : _AALUGUIBasicGridSubWnd<GuiMonoBuildingInfoItem, GuiMonoBuildingInfoGrid, GuiWndBuildingInfoItem> {
    public GuiWndBuildingInfoGird(GuiMonoBuildingInfoGrid _containerMono) : base(_containerMono) {
    }
    protected override GuiWndBuildingInfoItem _createItemWnd(GuiMonoBuildingInfoItem _itemMono) {
        return new GuiWndBuildingInfoItem(_itemMono);
    }
    protected override void _onDiscard() {
    }
    protected override void _onHideWnd() {
    }
    protected override void _onReset() {
    }
    protected override void _onShowWnd() {
    }
    protected override void _onWndInitDone() {
        // Created once here; initData reuses this list through Clear instead of allocating a new
        // one for each building.
        this.infoList = new List<IFlatbufferObject>();
    }
    protected override void _refreshItemwnd(GuiWndBuildingInfoItem _itemWnd, int _itemIdx) {
        if (this.infoList == null) return;
        // Indexes at or beyond the cached count, which refreshAllItem sets from infoList.Count,
        // are ignored.
        if (_itemIdx >= this.count) return;
        IFlatbufferObject _itemInfo = null;
        _itemInfo = this.infoList[_itemIdx];
        // Every row gets the same helper object, chosen by getItemByType for the building's type.
        _itemWnd.setCurrentItemInfo(this.currentInterFace);
        _itemWnd.setItemInfo(info, _itemInfo, _itemIdx);
    }
    public void initData(BaseBuildingModel _info) {
        info = _info;
        this.getItemByType();
        this.infoList.Clear();
        // Levels run from 1 to MaxLevel inclusive, so MaxLevel 3 looks up ids for levels 1, 2 and
        // 3. Levels whose lookup returns null are left out of the list.
        for (int i = 1; i <= info.RefData.MaxLevel; ++i) {
            int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, i);
            IFlatbufferObject upInfo = this.getBuildingByType(info, id);
            if (upInfo != null)
                this.infoList.Add(upInfo);
        }

        // This has to run before SetRate, because SetRate divides by the count set here.
        this.refreshAllItem();
        //等一帧渲染完成后再设置
        ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() => {
            this.SetRate();
        }));
    }

    /// <summary>
    /// Scrolls so the current level's row is in view, using the position of row Level-1 as a
    /// fraction of the row count.
    /// </summary>
    private void SetRate() {
        if (info == null) {
            return;
        }

        // Level 0 or an empty list skips scrolling, which also avoids dividing by zero.
        if (info.Level != 0 && count != 0) {
            float rate = (info.Level - 1) / (float)count;
            // With 10 rows, Level 5 gives 4/10 = 0.4. Level 10 gives 0.9, which is not above 0.9,
            // so that value is used as is. With 20 rows, Level 20 gives 0.95, which snaps to the
            // bottom (1).
            if (rate > 0.9f) {
                this.moveToVerticalRate(1f);
            }
            else {
                this.moveToVerticalRate((info.Level - 1) / (float)count);
            }
        }
    }

    /// <summary>
    /// Maps the building type to its upgrade table and fetches the row for id. Types not listed
    /// here return null, so initData adds no rows for them.
    /// </summary>
    private IFlatbufferObject getBuildingByType(BaseBuildingModel info, int id) {
        IFlatbufferObject upInfo = null;
        switch (info.RefData.BuildingType) {
            case EnumBuildingType.GoldMine:
            case EnumBuildingType.Sawmill:
            case EnumBuildingType.Quarry:
            case EnumBuildingType.Smelt:
            case EnumBuildingType.Farm:
                upInfo = BuildingResourceTable.BuildingResourcesByKey(id);
                break;
            case EnumBuildingType.Barracks:
            case EnumBuildingType.Hospital:
            case EnumBuildingType.MagicBarracks:
                upInfo = BuildingSoldiersTable.BuildingSoldierssByKey(id);
                break;
            case EnumBuildingType.Institute:
            case EnumBuildingType.Ordnance:
            case EnumBuildingType.PetSchool:
            case EnumBuildingType.Froge:
                upInfo = BuildingScienceTable.BuildingSciencesByKey(id);
                break;
            case EnumBuildingType.Warehouse:
                upInfo = BuildingWarehouseTable.BuildingWarehousesByKey(id);
                break;
            case EnumBuildingType.CityWall:
                upInfo = WallDocTable.WallDocsByKey(id);
                   break;
            case EnumBuildingType.Castle:
                upInfo = BuildingCastleTable.BuildingCastlesByKey(id);
                break;
            case EnumBuildingType.InsightEye:
                upInfo = BuildingScoutTable.BuildingScoutsByKey(id);
                break;
        }

        return upInfo;
    }

    /// <summary>
    /// Picks the content helper for the building type. Hospital shares the soldiers table in
    /// getBuildingByType but gets its own helper here. Unlisted types leave currentInterFace
    /// unchanged.
    /// </summary>
    private void getItemByType() {
        switch (info.RefData.BuildingType) {
            case EnumBuildingType.GoldMine:
            case EnumBuildingType.Sawmill:
            case EnumBuildingType.Quarry:
            case EnumBuildingType.Smelt:
            case EnumBuildingType.Farm:
                this.currentInterFace = new GuiWndResourcesBuildingInfoItem();
                break;
            case EnumBuildingType.Barracks:
            case EnumBuildingType.MagicBarracks:
                this.currentInterFace = new GuiWndSoldiersBuildingInfoItem();
                break;
            case EnumBuildingType.Hospital:
                this.currentInterFace = new GuiWndHospitalBuildingInfoItem();
                break;
            case EnumBuildingType.Institute:
            case EnumBuildingType.Ordnance:
            case EnumBuildingType.PetSchool:
            case EnumBuildingType.Froge:
                this.currentInterFace = new GuiWndOrdnanceBuildingInfoItem();
                break;
            case EnumBuildingType.Warehouse:
                this.currentInterFace = new GuiWndWarehouseBuildingInfoItem();
                break;
            case EnumBuildingType.CityWall:
                this.currentInterFace = new GuiWndCityWallBuildingInfoItem();
                break;
            case EnumBuildingType.Castle:
                this.currentInterFace = new GuiWndCastleBuildingInfoItem();
                break;
            case EnumBuildingType.InsightEye:
                this.currentInterFace = new GuiWndInsightEyeBuildingInfoItem();
                break;
        }
    }

    private void refreshAllItem() {
        // The count is cached in a field because _refreshItemwnd and SetRate read it later.
        this.count = this.infoList.Count;
        if (this.infoList == null) {
            this.setItemCount(0);
        }
        else {
            this.setItemCount(this.count);
        }
    }
}

}
