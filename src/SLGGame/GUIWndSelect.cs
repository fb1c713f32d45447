/*
 * Hosts the selection popup for the building recycle flow. OpenWnd records the recycle type and
 * shows the window. Showing pulls the candidate list from the recycle window, sets the title for
 * the type and hands both to the grid. The grid does the picking and writes the picks into state
 * held by the recycle window, so this class only forwards IsCanSelect and returns to the recycle
 * window on close or confirm.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSelect : SLGBasicUIWnd<GUIWndSelect, GUIMonoSelect>
    {
        public GUIWndSelect()
            : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoSelect.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoSelect.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.SelectGridMono)
            {
                // The grid is created only when the mono provides a grid object, so the show,
                // reset and discard steps each check it for null.
                _m_wGUIWndSelectGrid = new GUIWndSelectGrid(wnd.SelectGridMono);
            }

            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSureSelect, OnClickSureSelect);
        }

        protected override void _onShowWnd()
        {
            if (_m_wGUIWndSelectGrid != null)
            {
                _m_wGUIWndSelectGrid.showWnd();
            }

            itemList = GUIWndBuildingRecycle.instance.itemList;

            // Both hero types share one title key. A type with no case leaves the previous title
            // text in place.
            switch (curRecycleType)
            {
                case RecycleType.HeroDecomposition:
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTile,
                        SLGLanguageSqlite.instance.GetLanguage("HeroSelect"));
                    break;
                case RecycleType.HeroRebirth:
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTile,
                        SLGLanguageSqlite.instance.GetLanguage("HeroSelect"));
                    break;
                case RecycleType.EquipmentDecomposition:
                    GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtTile,
                        SLGLanguageSqlite.instance.GetLanguage("EquipSelect"));
                    break;
            }

            if (_m_wGUIWndSelectGrid != null)
            {
                _m_wGUIWndSelectGrid.setItemsList(itemList, curRecycleType);
                _m_wGUIWndSelectGrid.moveToTop();
            }
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            if (_m_wGUIWndSelectGrid != null)
            {
                _m_wGUIWndSelectGrid.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wGUIWndSelectGrid != null)
            {
                _m_wGUIWndSelectGrid.discard();
            }
            _m_wGUIWndSelectGrid = null;
        }

        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();

            GUIWndBuildingRecycle.instance.OpenWnd(curRecycleType);
        }

        private void OnClickSureSelect(GameObject _go)
        {
            // Confirm and close both hide this popup and reopen the recycle window for the same
            // type. Picks were already written to the recycle window's shared state as they were
            // made, so nothing is copied back here.
            this.hideWnd();

            GUIWndBuildingRecycle.instance.OpenWnd(curRecycleType);
        }

        public bool IsCanSelect(ItemReward _item)
        {
            return _m_wGUIWndSelectGrid.IsCanSelect(_item);
        }

        public void OpenWnd(RecycleType _type)
        {
            // The type must be stored before showWnd, because the show handler reads it to choose
            // the title and the grid's rules.
            curRecycleType = _type;
            this.showWnd();
        }
    }
}
