/*
 * Shows the artifacts of one quality in a grid, tracks which one is picked, and opens the forge
 * window for it. On init, each quality toggle is wrapped in a tab whose click calls SetSelectTab,
 * alongside a grid, an item view and attribute rows. On show, the last quality is restored from
 * LocalSave (red by default), which picks the tab, builds itemList from ItemTable and fills the
 * grid. The UPDATE_HERO_EQUIP_DETAIL handler is then registered so a message can set
 * curSelectItem, and RefreshDetails redraws the item, forge marker, base attributes and unlock
 * text. Hiding removes that handler, so show and hide stay paired.
 */
using System;
using System.Collections.Generic;

using UnityEngine;

using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBuildingTreasureForgeSelect : SLGBasicUIWnd<GUIWndBuildingTreasureForgeSelect, GUIMonoBuildingTreasureForgeSelect>
    {
        /// <summary>
        /// Wrappers for the quality toggles, one per entry of wnd.togList; _onShowWnd looks tabs up
        /// here by tabType.
        /// </summary>
        private List<GUIWndTreasureQualityTog> _m_lTabList;
        /// <summary>
        /// 属性加成列表
        /// </summary>
        private List<GUIWndAttribute> _m_lUpgradeAttributeList;

        public GUIWndBuildingTreasureForgeSelect() : base(GarvaFen.EALUIWndLayer.NORMAL) { }

        #region override

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoBuildingTreasureForgeSelect.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoBuildingTreasureForgeSelect.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        /// <summary>
        /// Builds the wrappers once; each is skipped when its mono reference is null, which is why
        /// later code checks wndGrid, wndItem and the attribute list for null.
        /// </summary>
        protected override void _onWndInitDone()
        {
            _m_lTabList = new List<GUIWndTreasureQualityTog>();
            if (wnd.togList != null)
            {
                for (int i = 0; i < wnd.togList.Count; i++)
                {
                    GUIWndTreasureQualityTog _tab = new GUIWndTreasureQualityTog(wnd.togList[i]);
                    // A tab click routes back into SetSelectTab, which stores the quality and
                    // rebuilds the grid.
                    _tab.clickSelectDelegate += SetSelectTab;
                    _m_lTabList.Add(_tab);
                }
            }

            if (null != wnd.monoGrid)
            {
                wndGrid = new GUIWndEquipInfoGrid(wnd.monoGrid);
            }

            if (null != wnd.monoItem)
            {
                wndItem = new GUIWndBackpackItem(wnd.monoItem);
            }

            if (wnd.upgradeAttributeList != null)
            {
                _m_lUpgradeAttributeList = new List<GUIWndAttribute>();
                for (int i = 0; i < wnd.upgradeAttributeList.Count; i++)
                {
                    _m_lUpgradeAttributeList.Add(new GUIWndAttribute(wnd.upgradeAttributeList[i]));
                    // Clears both description fields up front; RefreshDetails later fills shown
                    // rows through SetRuneAttr.
                    _m_lUpgradeAttributeList[i].SetDesc(string.Empty, string.Empty);
                }
            }



            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnForge, OnClickForge);
        }

        protected override void _onShowWnd()
        {
            if (wndGrid != null)
            {
                wndGrid.showWnd();
            }

            // The key holds an EnumQuality name as text; an empty string is treated as nothing
            // stored yet.
            string _Tog = LocalSave.GetString("TreasureTogSelect");
            if (string.Empty == _Tog)
            {
                // 未存储
                curSelectTab = _m_lTabList.Find(x => x.tabType == EnumQuality.red);
                // Writes the default so the next opening reads red from storage.
                LocalSave.SetString("TreasureTogSelect", EnumQuality.red.ToString());
            }
            else
            {
                // 已存储
                EnumQuality quality = EnumQuality.red;
                // Enum.Parse throws on text that is not an EnumQuality name; the error is logged
                // and quality stays red, so a bad stored value falls back to the red tab.
                try
                {
                    quality = (EnumQuality)System.Enum.Parse(typeof(EnumQuality), _Tog);
                }
                catch
                {
                    Debug.LogError("选中本地key解析错误");
                }
                // curSelectTab is assigned before SetSelectTab runs, so inside it the same tab is
                // switched off and then on; if Find yields null, SetSelectTab returns at once and
                // no tab is marked.
                curSelectTab = _m_lTabList.Find(x => x.tabType == quality);
            }
            SetSelectTab(curSelectTab);

            // Refills the grid from itemList; this also covers the case where no tab was found and
            // OnSelectTab did not run.
            SetItemList();
            // Returns at once while curSelectItem is null, as before any item has been picked.
            RefreshDetails();
            // Registered on every show and removed in _onHideWnd.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
        }

        /// <summary>
        /// Empties the attribute rows but keeps the list, so the row loop in RefreshDetails runs
        /// over zero rows.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_lUpgradeAttributeList != null)
            {
                _m_lUpgradeAttributeList.Clear();
            }
        }

        /// <summary>
        /// Also drops the list, so the null checks elsewhere skip all attribute work.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_lUpgradeAttributeList != null)
            {
                _m_lUpgradeAttributeList.Clear();
            }
            _m_lUpgradeAttributeList = null;
        }

        #endregion

        #region private api

        /// <summary>
        /// Hides this window first, then opens the main treasure window.
        /// </summary>
        void OnClickClose(GameObject _go)
        {
            hideWnd();
            GUIWndBuildingTreasure.instance.OpenWnd();
        }

        /// <summary>
        /// Passes curSelectItem as it stands, which is null if no item has been picked yet.
        /// </summary>
        void OnClickForge(GameObject _go)
        {
            GUIWndBuildingTreasureForge.instance.OpenWnd(ArtifactViewType.Force, curSelectItem);
        }

        /// <summary>
        /// 选择品质Tab
        /// </summary>
        /// <param name="_tab"></param>
        private void SetSelectTab(GUIWndTreasureQualityTog _tab)
        {
            // A null tab is ignored and the current selection stays in place.
            if (_tab == null)
            {
                return;
            }
            if (curSelectTab != null)
            {
                curSelectTab.SetSelected(false);
            }
            curSelectTab = _tab;
            if (curSelectTab != null)
            {
                curSelectTab.SetSelected(true);
                this.OnSelectTab();
            }
        }

        /// <summary>
        /// Saves the tab's quality name under the same key _onShowWnd reads, then rebuilds itemList
        /// for that quality and refills the grid.
        /// </summary>
        void OnSelectTab()
        {
            LocalSave.SetString("TreasureTogSelect", curSelectTab.tabType.ToString());
            itemList = GetArtifactByQuality(curSelectTab.tabType);
            SetItemList();
        }

        /// <summary>
        /// 更新点击信息
        /// </summary>
        /// <param name="_objs"></param>
        private void OnUpdateEquipDetails(object _objs)
        {
            // The payload is cast to GUIWndEquipInfoItem; an item with no Info leaves the current
            // selection unchanged.
            GUIWndEquipInfoItem _item = (GUIWndEquipInfoItem)_objs;
            if (_item.Info != null)
            {
                curSelectItem = _item.Info;
                RefreshDetails();
            }
        }

        private void SetItemList()
        {
            if (wndGrid != null)
            {
                // Clears the grid before setting the list so it is rebuilt from the new itemList
                // alone.
                wndGrid.Clear();
                wndGrid.setItemsList(itemList, EquipUsageType.ArtifactForge);
            }
        }

        /// <summary>
        /// 获取指定品质的道具列表
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        private List<EquipmentInfo> GetArtifactByQuality(EnumQuality _type)
        {
            // Scans every ItemTable row and keeps artifacts of the given quality, with no filter
            // on count, so every such artifact is listed; each gets the player's current count
            // from ItemMgr.
            List<EquipmentInfo> rtnInfoList = new List<EquipmentInfo>();
            for (int i = 0; i < ItemTable.Count; i++)
            {
                Item _item = ItemTable.Items(i);
                if (_item.ItemType == EnumItemType.Artifact)
                {
                    if (_item.Quality == _type)
                    {
                        EquipmentInfo _info = new EquipmentInfo();
                        _info.SetData(_item.Id, Singleton<ItemMgr>.instance.GetItemCount(_item.Id));
                        _info.sid = _item.Id;
                        rtnInfoList.Add(_info);
                    }
                }
            }
            return rtnInfoList;
        }

        /// <summary>
        /// 刷新显示详情
        /// </summary>
        private void RefreshDetails()
        {
            // Nothing is shown until an item has been picked.
            if (curSelectItem == null)
            {
                return;
            }

            if (wndItem != null)
            {
                wndItem.SetItemData(curSelectItem, true, true, true);
                wndItem.SetCount(Singleton<ItemMgr>.instance.GetItemCount(curSelectItem.refID).ToString());
            }

            //宝物锻造：1.必须已有洗练过的同名宝物；2.宝物激活（主城中炼宝阁等级）；
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goCanForge, Singleton<ItemMgr>.instance.IsCanForge(curSelectItem.itemRef.Id) && IsUnlockArtifact(curSelectItem));

            // This row supplies the base values for the attribute rows and the skill text below.
            EquipInfo _EquipInfo = EquipInfoTable.EquipInfosByKey(curSelectItem.itemRef.Id);
            if (_m_lUpgradeAttributeList != null)
            {
                for (int i = 0; i < _m_lUpgradeAttributeList.Count; i++)
                {
                    // Row i shows base value i while i is below BaseValueLength, and the rest
                    // hide; e.g. with 4 rows and 2 base values, rows 0 and 1 show and rows 2 and 3
                    // hide.
                    if (i < _EquipInfo.BaseValueLength)
                    {
                        _m_lUpgradeAttributeList[i].showWnd();
                        _m_lUpgradeAttributeList[i].SetRuneAttr(_EquipInfo.BaseValue(i).Value.Type, _EquipInfo.BaseValue(i).Value.Value);
                    }
                    else
                    {
                        _m_lUpgradeAttributeList[i].hideWnd();
                    }
                }
            }

            // Skill text is always taken at level 0 here.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtUpgradeSkillInfo, Singleton<ItemMgr>.instance.GetEquipSkillDesc(_EquipInfo, 0));
            // When locked, shows TreasureUnlock2 with the level that GetBuildingLevel returns for
            // the item's RequireId; when unlocked, clears the text, and the next line hides its
            // object.
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtUnlockLevel, IsUnlockArtifact(curSelectItem) ? string.Empty : SLGLanguageSqlite.instance.getLanguage("TreasureUnlock2", Singleton<CityBuildModel>.instance.GetBuildingLevel(curSelectItem.equipInfoRef.RequireId)));
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goUnlockLevel, !IsUnlockArtifact(curSelectItem));
        }

        /// <summary>
        /// 道具是否解锁
        /// </summary>
        /// <param name="_info"></param>
        /// <returns></returns>
        public bool IsUnlockArtifact(EquipmentInfo _info)
        {
            // Compares the current Froge building level with the level GetBuildingLevel gives for
            // the item's RequireId; e.g. level 5 against a required 6 is locked, and 6 or more
            // unlocks.
            return Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Froge).Level >= Singleton<CityBuildModel>.instance.GetBuildingLevel(_info.equipInfoRef.RequireId);
        }
        #endregion
    }
}
