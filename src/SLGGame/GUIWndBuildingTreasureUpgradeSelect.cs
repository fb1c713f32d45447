/*
 * Fills a grid with the artifacts ItemMgr supplies, sorted in mode 0, and shows the detail
 * sub-window for the item chosen through UPDATE_HERO_EQUIP_DETAIL messages. The upgrade button
 * opens the forge window in Upgrade mode for the selected item, or for its promoted form when it
 * has one. The message handler is registered on show and removed on hide.
 */
using System.Collections.Generic;

using UnityEngine;

using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBuildingTreasureUpgradeSelect : SLGBasicUIWnd<GUIWndBuildingTreasureUpgradeSelect, GUIMonoBuildingTreasureUpgradeSelect>
    {
        public GUIWndBuildingTreasureUpgradeSelect() : base(GarvaFen.EALUIWndLayer.NORMAL) { }

        #region override

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoBuildingTreasureUpgradeSelect.assetPath;
            }
        }
        protected override string _monoObjName
        {
            get
            {
                return GUIMonoBuildingTreasureUpgradeSelect.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoGrid)
            {
                wndGrid = new GUIWndEquipInfoGrid(wnd.monoGrid);
            }

            if (null != wnd.monoSubArtifactDetail)
            {
                wndSubArtifactDetail = new GUIWndSubArtifactDetail(wnd.monoSubArtifactDetail);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnUpgrade, OnClickUpgrade);
        }

        protected override void _onShowWnd()
        {
            if (wndGrid != null)
            {
                wndGrid.showWnd();
            }

            List<EquipmentInfo> _list = Singleton<ItemMgr>.instance.GetAssignArtifactListWithWear();
            // Sorts the list in place through ref before the grid is filled, so grid order follows
            // the sort.
            ItemMgr.SortList(0/*0为默认排序*/, ref _list);

            if (wndGrid != null)
            {
                wndGrid.Clear();
                wndGrid.setItemsList(_list, EquipUsageType.ArtifactUpgrade);
            }
            // With an empty list the detail panel is hidden, since no item is listed to pick.
            if (_list.Count == 0)
            {
                if (wndSubArtifactDetail != null)
                {
                    wndSubArtifactDetail.hideWnd();
                }
            }

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateEquipDetails);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {

        }
        #endregion

        #region private api
        void OnClickClose(GameObject _go)
        {
            OnReturn();
        }

        void OnClickUpgrade(GameObject _go)
        {
            // Does nothing until an item has been picked.
            if (curSelectItem == null) return;
            EquipmentInfo _info = new EquipmentInfo();
            // Uses PromotedId when it is nonzero, otherwise the item's own refID; e.g. PromotedId
            // 0 with refID 2001 passes 2001. The new info is created with a count of 1.
            int _id = curSelectItem.equipInfoRef.PromotedId != 0 ? curSelectItem.equipInfoRef.PromotedId : curSelectItem.refID;
            _info.SetData(_id, 1);

            GUIWndBuildingTreasureForge.instance.OpenWnd(ArtifactViewType.Upgrade, _info);
        }

        /// <summary>
        /// 更新点击信息
        /// </summary>
        /// <param name="_objs"></param>
        private void OnUpdateEquipDetails(object _objs)
        {
            // With Info set, the item is stored, drawn and shown; with Info null the panel hides,
            // but curSelectItem keeps its previous value.
            GUIWndEquipInfoItem _item = (GUIWndEquipInfoItem)_objs;
            if (_item.Info != null)
            {
                curSelectItem = _item.Info;
                if (wndSubArtifactDetail != null)
                {
                    wndSubArtifactDetail.RefreshDetailView(curSelectItem);
                    wndSubArtifactDetail.showWnd();
                }
            }
            else
            {
                if (wndSubArtifactDetail != null)
                {
                    wndSubArtifactDetail.hideWnd();
                }
            }
        }
        #endregion
    }
}
