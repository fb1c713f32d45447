/*
 * Renders one row of the job table: RefreshItem takes the table index of the row's first entry,
 * shows that entry's icon and castle-level lock, and passes consecutive indices to up to three
 * sub-items. While shown, the row listens for building-upgrade callbacks and redraws itself with
 * its stored index when the castle changes, so the lock state follows the castle level.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using SLGGame.RefData;

namespace SLGGame
{
    public partial class GUIWndBuildingSetJobItem : GarvaFen._ATALBasicUISubWnd<GUIMonoBuildingSetJobItem>
    {
        public GUIWndBuildingSetJobItem(GUIMonoBuildingSetJobItem _wnd) : base(_wnd) { }

        protected override void _onWndInitDone()
        {
            _m_wSubItemList = new List<GUIWndBuildingSetJobSubItem>();
            if (wnd.itemList != null)
            {
                for (int i = 0; i < wnd.itemList.Count; i++)
                {
                    // One sub-item wrapper is made per mono entry in itemList, in the same order.
                    _m_wSubItemList.Add(new GUIWndBuildingSetJobSubItem(wnd.itemList[i]));
                }
            }
            if (null != wnd.imgIcon)
            {
                _m_wSprite = new WCGGuiWndSprite(wnd.imgIcon);
            }

        }

        protected override void _onShowWnd()
        {
            // Each visible row registers its own handler, so one castle upgrade refreshes every
            // shown row.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, UpdateBuilding);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPGRADE_BUILDING_CALLBACK, UpdateBuilding);
        }

        protected override void _onReset()
        {
            if (_m_wSubItemList != null)
            {
                for (int i = 0; i < _m_wSubItemList.Count; i++)
                {
                    _m_wSubItemList[i].resetWnd();
                }
            }
            if (_m_wSprite != null)
            {
                _m_wSprite.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wSubItemList != null)
            {
                for (int i = 0; i < _m_wSubItemList.Count; i++)
                {
                    _m_wSubItemList[i].discard();
                }
                _m_wSubItemList = null;
            }
            if (_m_wSprite != null)
            {
                _m_wSprite.discard();
                _m_wSprite = null;
            }
        }

        private void UpdateBuilding(object _obj)
        {
            BaseBuildingModel data = (BaseBuildingModel) _obj;
            if (data != null)
            {
                BuildingInfo docBasic = data.RefData;
                // Only castle upgrades matter here, as the lock depends on the castle level alone.
                if (docBasic.BuildingType == EnumBuildingType.Castle)
                {
                    RefreshItem(_m_vIndex);
                }
            }
        }

        public void RefreshItem(int _index)
        {
            // The index is stored so UpdateBuilding can redraw the same row later.
            _m_vIndex = _index;
            CastleAppointDoc docTemp = CastleAppointDocTable.CastleAppointDocs(_index);
            if (_m_wSprite != null)
            {
                // Icon and lock come from the row's first entry only, so the entries in one row
                // share that entry's castle level.
                _m_wSprite.setTexture(docTemp.Icon(0).Value.MainId, docTemp.Icon(0).Value.SubId);
            }
            // The lock is shown when CheckConsumeCastleLevel returns false for that level.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goLock, !Singleton<CharacterMgr>.instance.CheckConsumeCastleLevel(docTemp.CastleLevel,false));
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtLock, SLGLanguageSqlite.instance.getLanguage("NeedCastleLevel", docTemp.CastleLevel));
            if (_m_wSubItemList != null)
            {
                // Sub-items take consecutive indices, so a row starting at 6 fills 6, 7 and 8; at
                // most three are shown even if more monos exist.
                for (int i = 0; i < 3 && i<_m_wSubItemList.Count; i++)
                {
                    _m_wSubItemList[i].RefreshItem(_index+i);
                    _m_wSubItemList[i].showWnd();
                }
                for (int i = 3; i < _m_wSubItemList.Count; i++)
                {
                    // Sub-items past the third are always hidden.
                    _m_wSubItemList[i].hideWnd();
                }
            }
           
        }

        public GameObject GetTutorialGo()
        {
            if (null != _m_wSubItemList && _m_wSubItemList.Count > 0 && null != _m_wSubItemList[0].wnd)
            {
                // Only the first sub-item's select button is returned, and only when that sub-item
                // has a mono.
                return _m_wSubItemList[0].wnd.btnSelect;
            }
            return null;
        }
    }
}
