/*
 * Shows the player's gold, diamond, wood, stone, iron and grain amounts in a banner window, with
 * fill bars comparing wood, stone, iron and grain to the current warehouse capacity. On show,
 * InitResource fills every row, SetWndShow hides the buttons left out by OpenWnd's filter, and
 * handlers are registered for currency update messages so each row can refresh on its own. Hiding
 * clears the filter and unregisters those handlers. Buttons bound in _onWndInitDone open the
 * recharge window for diamonds and the bundle-use window for the other resources.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public class GGUIWndResources : SLGBasicUIWnd<GGUIWndResources, GuiMonoResources>
    {
        /// <summary>
        /// Places the window on the ADDITION layer and creates the filter list up front, so GetShow
        /// and Clear never meet a null list.
        /// </summary>
        public GGUIWndResources() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
            this.openTypeList = new List<EnumItemType>();
        }

        /// <summary>
        /// Opens the recharge gift bag list window, passing null as its argument.
        /// </summary>
        private void _onClickDiamonBtn(GameObject obj)
        {
            SLGBasicUIWnd<GuiWndRechargeGiftBagList, GuiMonoRechargeGiftBagList>.instance.showWnd(null);
        }

        /// <summary>
        /// Every resource button opens the same bundle-use window, differing only in the item type
        /// passed.
        /// </summary>
        private void _onClickGoldBtn(GameObject obj)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(EnumItemType.Gold);
        }

        private void _onClickGrainBtn(GameObject obj)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(EnumItemType.Grain);
        }

        private void _onClickIronBtn(GameObject obj)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(EnumItemType.Iron);
        }

        private void _onClickStoneBtn(GameObject obj)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(EnumItemType.Stone);
        }

        private void _onClickWoodBtn(GameObject obj)
        {
            SLGBasicUIWnd<GUIWndResBundleUse, GUIMonoResBundleUse>.instance.OpenWindow(EnumItemType.Wood);
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// Clearing the filter means a later show without OpenWnd lists every button. The eleven
        /// messages removed here are the same ones added in _onShowWnd. Each call builds a fresh
        /// MsgCallBack, and .NET delegates on the same target and method compare equal, which lets
        /// them stand for the registered ones if the messenger matches by equality.
        /// </summary>
        protected override void _onHideWnd()
        {
            this.openTypeList.Clear();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.RefreshIron));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.RefreshIron));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.RefreshWood));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.RefreshWood));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.RefreshStone));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.RefreshStone));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.RefreshGrain));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.RefreshGrain));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshGold));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshGold));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshDiamond));
        }

        protected override void _onReset()
        {
        }

        /// <summary>
        /// Labels and bars are filled and the filter applied before any handler is registered, so
        /// the window starts from current values and later messages refresh only their own row.
        /// </summary>
        protected override void _onShowWnd()
        {
            this.InitResource();
            this.SetWndShow();
            // The plain and the _S message of a resource both go to the same handler; diamond has
            // only one message.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON, new MsgCallBack(this.RefreshIron));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_IRON_S, new MsgCallBack(this.RefreshIron));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD, new MsgCallBack(this.RefreshWood));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_WOOD_S, new MsgCallBack(this.RefreshWood));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE, new MsgCallBack(this.RefreshStone));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_STONE_S, new MsgCallBack(this.RefreshStone));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN, new MsgCallBack(this.RefreshGrain));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GRAIN_S, new MsgCallBack(this.RefreshGrain));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD, new MsgCallBack(this.RefreshGold));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_GOLD_S, new MsgCallBack(this.RefreshGold));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_CURRENCY_DIAMOND, new MsgCallBack(this.RefreshDiamond));
        }

        protected override void _onWndInitDone()
        {
            // Returns without binding if the mono view has not been created, which leaves all six
            // buttons without click handlers.
            if (null == wnd) return;
            ALUGUICommon.combineBtnClick(this.wnd.goldBtn, new Action<GameObject>(this._onClickGoldBtn));
            ALUGUICommon.combineBtnClick(this.wnd.diamondBtn, new Action<GameObject>(this._onClickDiamonBtn));
            ALUGUICommon.combineBtnClick(this.wnd.woodBtn, new Action<GameObject>(this._onClickWoodBtn));
            ALUGUICommon.combineBtnClick(this.wnd.stoneBtn, new Action<GameObject>(this._onClickStoneBtn));
            ALUGUICommon.combineBtnClick(this.wnd.ironBtn, new Action<GameObject>(this._onClickIronBtn));
            ALUGUICommon.combineBtnClick(this.wnd.grainBtn, new Action<GameObject>(this._onClickGrainBtn));
        }

        /// <summary>
        /// Fills all six labels through StringUtil.UintConversion, then sets the four bars and
        /// their max markers; diamond and gold get a label and a button but no bar.
        /// </summary>
        private void InitResource()
        {
            ALUGUICommon.setLabelTxt(this.wnd.goldTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
            ALUGUICommon.setLabelTxt(this.wnd.diamondTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond)));
            ALUGUICommon.setLabelTxt(this.wnd.woodTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood)));
            ALUGUICommon.setLabelTxt(this.wnd.stoneTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone)));
            ALUGUICommon.setLabelTxt(this.wnd.ironTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron)));
            ALUGUICommon.setLabelTxt(this.wnd.grainTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain)));
            // With no warehouse building found, the bars and max markers keep whatever values they
            // had before.
            BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
            if (buildingInfoByBuildingType != null)
            {
                // The upgrade id, built from the warehouse's RefData id and current level, keys
                // BuildingWarehouseTable, so the capacity follows the warehouse's level.
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingInfoByBuildingType.RefData.Id, buildingInfoByBuildingType.Level);
                BuildingWarehouse warehouse = BuildingWarehouseTable.BuildingWarehousesByKey(buildingUpgradeId);
                // Multiplying by 1f makes the division floating point: 4500 wood with Capacity
                // 10000 gives 0.45.
                this.wnd.sliderWood.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood) * 1f) / warehouse.Capacity;
                this.wnd.sliderStone.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone) * 1f) / warehouse.Capacity;
                this.wnd.sliderIron.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron) * 1f) / warehouse.Capacity;
                this.wnd.sliderGrain.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain) * 1f) / warehouse.Capacity;
                // A marker turns on only when its bar reads exactly 1f, for example 10000 wood in
                // a 10000 warehouse; any smaller share leaves it off.
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxWood, this.wnd.sliderWood.value == 1f);
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxStone, this.wnd.sliderStone.value == 1f);
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxIron, this.wnd.sliderIron.value == 1f);
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxGrain, this.wnd.sliderGrain.value == 1f);
            }
        }

        /// <summary>
        /// The message argument is ignored and the amount is read again from CurrencyMgr; diamond
        /// gets a label update only.
        /// </summary>
        private void RefreshDiamond(object _objs)
        {
            ALUGUICommon.setLabelTxt(this.wnd.diamondTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond)));
        }

        private void RefreshGold(object _objs)
        {
            ALUGUICommon.setLabelTxt(this.wnd.goldTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Gold)));
        }

        /// <summary>
        /// Repeats InitResource's steps for grain alone, so one grain message updates one label,
        /// bar and marker instead of the whole window.
        /// </summary>
        private void RefreshGrain(object _objs)
        {
            ALUGUICommon.setLabelTxt(this.wnd.grainTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain)));
            BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
            if (buildingInfoByBuildingType != null)
            {
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingInfoByBuildingType.RefData.Id, buildingInfoByBuildingType.Level);
                BuildingWarehouse warehouse = BuildingWarehouseTable.BuildingWarehousesByKey(buildingUpgradeId);
                this.wnd.sliderGrain.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Grain) * 1f) / warehouse.Capacity;
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxGrain, this.wnd.sliderGrain.value == 1f);
            }
        }

        /// <summary>
        /// Same steps as RefreshGrain, applied to iron.
        /// </summary>
        private void RefreshIron(object _objs)
        {
            ALUGUICommon.setLabelTxt(this.wnd.ironTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron)));
            BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
            if (buildingInfoByBuildingType != null)
            {
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingInfoByBuildingType.RefData.Id, buildingInfoByBuildingType.Level);
                BuildingWarehouse warehouse = BuildingWarehouseTable.BuildingWarehousesByKey(buildingUpgradeId);
                this.wnd.sliderIron.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Iron) * 1f) / warehouse.Capacity;
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxIron, this.wnd.sliderIron.value == 1f);
            }
        }

        /// <summary>
        /// Same steps as RefreshGrain, applied to stone.
        /// </summary>
        private void RefreshStone(object _objs)
        {
            ALUGUICommon.setLabelTxt(this.wnd.stoneTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone)));
            BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
            if (buildingInfoByBuildingType != null)
            {
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingInfoByBuildingType.RefData.Id, buildingInfoByBuildingType.Level);
                BuildingWarehouse warehouse = BuildingWarehouseTable.BuildingWarehousesByKey(buildingUpgradeId);
                this.wnd.sliderStone.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Stone) * 1f) / warehouse.Capacity;
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxStone, this.wnd.sliderStone.value == 1f);
            }
        }

        /// <summary>
        /// Same steps as RefreshGrain, applied to wood.
        /// </summary>
        private void RefreshWood(object _objs)
        {
            ALUGUICommon.setLabelTxt(this.wnd.woodTxt, StringUtil.UintConversion(Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood)));
            BaseBuildingModel buildingInfoByBuildingType = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Warehouse);
            if (buildingInfoByBuildingType != null)
            {
                int buildingUpgradeId = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(buildingInfoByBuildingType.RefData.Id, buildingInfoByBuildingType.Level);
                BuildingWarehouse warehouse = BuildingWarehouseTable.BuildingWarehousesByKey(buildingUpgradeId);
                this.wnd.sliderWood.value = (Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Wood) * 1f) / warehouse.Capacity;
                ALUGUICommon.setGameObjEnable(this.wnd.goMaxWood, this.wnd.sliderWood.value == 1f);
            }
        }

        /// <summary>
        /// Replaces the filter with the given types rather than adding to it, then shows the
        /// window. Calling it with no arguments leaves the list empty, which GetShow treats as
        /// showing everything. The list is filled before showWnd because SetWndShow reads it when
        /// the window's show hook runs.
        /// </summary>
        public void OpenWnd(params EnumItemType[] _typeList)
        {
            this.openTypeList.Clear();
            this.openTypeList.AddRange(_typeList);
            this.showWnd();
        }

        /// <summary>
        /// Plays the banner clip forward from its start at speed 1. For hiding, it sets speed -1
        /// and starts at the clip's length, so the clip runs back to its beginning.
        /// </summary>
        public void PlayTween(bool _show)
        {
            if (_show)
            {
                this.wnd.aniWnd["Win_GeneralBanner_01"].speed = 1f;
                this.wnd.aniWnd["Win_GeneralBanner_01"].time = 0f;
                this.wnd.aniWnd.Play("Win_GeneralBanner_01");
            }
            else
            {
                this.wnd.aniWnd["Win_GeneralBanner_01"].speed = -1f;
                this.wnd.aniWnd["Win_GeneralBanner_01"].time = this.wnd.aniWnd["Win_GeneralBanner_01"].length;
                this.wnd.aniWnd.Play("Win_GeneralBanner_01");
            }
        }

        /// <summary>
        /// Shows or hides each of the six buttons according to GetShow; labels and bars are left as
        /// they are.
        /// </summary>
        private void SetWndShow()
        {
            ALUGUICommon.setGameObjEnable(this.wnd.diamondBtn, this.GetShow(EnumItemType.Diamond));
            ALUGUICommon.setGameObjEnable(this.wnd.goldBtn, this.GetShow(EnumItemType.Gold));
            ALUGUICommon.setGameObjEnable(this.wnd.woodBtn, this.GetShow(EnumItemType.Wood));
            ALUGUICommon.setGameObjEnable(this.wnd.stoneBtn, this.GetShow(EnumItemType.Stone));
            ALUGUICommon.setGameObjEnable(this.wnd.ironBtn, this.GetShow(EnumItemType.Iron));
            ALUGUICommon.setGameObjEnable(this.wnd.grainBtn, this.GetShow(EnumItemType.Grain));
        }

        /// <summary>
        /// An empty filter shows every type; otherwise only listed types show, so after
        /// OpenWnd(Gold, Wood) only the gold and wood buttons are on.
        /// </summary>
        private bool GetShow(EnumItemType _type)
        {
            if (this.openTypeList.Count == 0) return true;
            return this.openTypeList.Contains(_type);
        }

        /// <summary>
        /// Item types whose buttons should show; it is set by OpenWnd, cleared on hide, and read
        /// only by GetShow.
        /// </summary>
        private List<EnumItemType> openTypeList { get; set; }

        /// <summary>
        /// The view is located by GuiMonoResources' asset path and object name and loaded through
        /// SLGGameResModule.
        /// </summary>
        protected override string _monoAssetPath =>
            GuiMonoResources.assetPath;

        protected override string _monoObjName =>
            GuiMonoResources.objName;

        protected override ALResourceCore _resourceCore =>
            SLGGameResModule.instance;
    }
}
