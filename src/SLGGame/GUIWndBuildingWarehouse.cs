/*
 * Popup window that shows a warehouse building's details: its icon, name and level, three property
 * rows, and for grain, wood, stone and iron how much stock sits above the protected amount, next
 * to the stock total. It opens on the ADDITION layer and loads its view through SLGGameResModule.
 * The icon wrapper is built in _onWndInitDone, so initWnd only works once initialisation has
 * finished. Reset drops just the icon texture and keeps the wrapper for reuse, while discard
 * releases the wrapper and clears the field.
 */
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 设计导数:【苍穹计划_UI_壹壹壹_仓库弹窗】
    /// </summary>
    public partial class GUIWndBuildingWarehouse : SLGBasicUIWnd<GUIWndBuildingWarehouse, GUIMonoBuildingWarehouse>
    {
        public GUIWndBuildingWarehouse():base(EALUIWndLayer.ADDITION)
        {

        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoBuildingWarehouse.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoBuildingWarehouse.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // Every later icon call goes through this wrapper, so initWnd called before this runs
            // would dereference null.
            buildingIcon = new WCGGuiWndSprite(wnd.buildingIcon);
            ALUGUICommon.combineBtnClick(wnd.closeBtn, onClickCloseBtn);
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if(buildingIcon != null)
            {
                buildingIcon.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if(buildingIcon != null)
            {
                buildingIcon.discard();
                // Nulling the field makes the reset and discard guards skip a wrapper that has
                // already been released.
                buildingIcon = null;
            }
        }

        public void initWnd(BaseBuildingModel info)
        {
            // The warehouse table row is keyed by the upgrade id, which is derived from the
            // building's ref id together with its current level, so each level reads its own row.
            int id = Singleton<CityBuildModel>.instance.GetBuildingUpgradeId(info.RefData.Id, info.Level);
            var data = BuildingWarehouseTable.BuildingWarehousesByKey(id);

            buildingIcon.setTexture(info.GetIcon());
            ALUGUICommon.setLabelTxt(wnd.buildingName, SLGLanguageSqlite.instance.GetLanguage(info.RefData.BuildingName));
            ALUGUICommon.setLabelTxt(wnd.buildingLevel, SLGLanguageSqlite.instance.getLanguage("Level", info.Level));

            // The loop count comes from propertyName, and the two value lists are indexed by the
            // same i, so they must hold at least as many entries. Rows past index 2 get a name and
            // no value.
            for (int i = 0; i < wnd.propertyName.Count; i++)
            {
                var propertyNameTxt = wnd.propertyName[i];
                var propertyTxt1 = wnd.propertyTxt_1[i];
                var propertyTxt2 = wnd.propertyTxt_2[i];

                ALUGUICommon.setLabelTxt(propertyNameTxt, SLGLanguageSqlite.instance.GetLanguage(info.RefData.UpgradeInfoKey(i)));
                if (i == 0)
                {
                    // Protected amounts pass through the WarehousePro passive-effect formula, and
                    // the result is cast to int, which truncates any fraction.
                    ALUGUICommon.setLabelTxt(propertyTxt1, (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, data.CrystalProtected));
                }
                else if (i == 1)
                {
                    ALUGUICommon.setLabelTxt(propertyTxt1, (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, data.WarehouseProtected));
                }
                else if (i == 2)
                {
                    ALUGUICommon.setLabelTxt(propertyTxt1, data.Capacity);
                }
            }

            initResourceInfo(wnd.food, data, EnumItemType.Grain);
            initResourceInfo(wnd.wood, data, EnumItemType.Wood);
            initResourceInfo(wnd.stone, data, EnumItemType.Stone);
            initResourceInfo(wnd.iron, data, EnumItemType.Iron);
        }

        /// <summary>
        /// Unprotected stock is the current amount minus the protected amount, floored at zero.
        /// With 1200 held and 1000 protected, the label shows 200. With 800 held, it shows 0. Iron
        /// is measured against the crystal protection value and every other type against the
        /// warehouse protection value.
        /// </summary>
        private void initResourceInfo(GUIMonoBuildingWarehouse.ResourceItemInfo info, BuildingWarehouse data, EnumItemType type) 
        {
            int ItemAllValue = CurrencyMgr.instance.GetItemAllValue(type);
            int ItemValue = CurrencyMgr.instance.GetItemValue(type);
            int protected1 = 0;
            if (type == EnumItemType.Iron)
            {
                protected1 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, data.CrystalProtected);
            }
            else 
            {
                protected1 = (int)MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.WarehousePro, data.WarehouseProtected);
            }
            int unProtected = ItemValue <= protected1 ? 0 : ItemValue - protected1;

            ALUGUICommon.setLabelTxt(info.unprotectednessResTxt, unProtected);
            // The capacity label shows the player's total from GetItemAllValue, not the table's
            // Capacity.
            ALUGUICommon.setLabelTxt(info.capacityTxt, ItemAllValue);
        }

        private void onClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }
    }
}
