/*
 * Represents one equipment slot cell. It stores the slot's EquipmentInfo and slot kind, renders
 * the item, and toggles two indicators: one that gear is available to equip, and a recommendation
 * red dot. SetItem clears the cell first and then stores the new data. Head, Body, Leg and Weapon
 * query unworn gear for that slot, while None is treated as the artifact slot. A click forwards
 * the stored info and slot to the owner's delegate.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using SLGGame.RefData;
using System.Collections.Generic;

namespace SLGGame
{
    /// <summary>
    /// 槽位
    /// </summary>
    public partial class GUIWndSubHeroEquipSlot : _ATALBasicUISubWnd<GUIMonoSubHeroEquipSlot>
    {
        public GUIWndSubHeroEquipSlot(GUIMonoSubHeroEquipSlot _wnd) : base(_wnd) 
        {
        }

        #region UI operate

        public EquipmentInfo Info { get { return info; } }
        protected override void _onWndInitDone()
        {

            if (null != wnd.monoItem)
            {
                item = new GUIWndEquipInfoItem(wnd.monoItem);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClick, OnClickItem);
        }
        protected override void _onShowWnd()
        {
        }
        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
        }
        protected override void _onDiscard()
        {
        }
        #endregion

        #region method
        private void OnClickItem(UnityEngine.GameObject _go)
        {
            if (null != _m_dClickItemDelegate)
            {
                _m_dClickItemDelegate(info, slot);
            }
        }

        /// <summary>
        /// goItemExist is shown only when the slot is empty and unworn gear of its kind exists. The
        /// red icon is shown only when the slot is filled and the hero screen recommends a change.
        /// With null info the item display stays as Clear reset it.
        /// </summary>
        public void SetItem(EquipmentInfo _info, EnumEquipSlot _slot)
        {
            Clear();
            info = _info;
            slot = _slot;
            if (null != item)
            {
                if (null != _info)
                {
                    item.SetItemData(_info);
                }

                switch (_slot)
                {
                    case EnumEquipSlot.Head:
                    case EnumEquipSlot.Body:
                    case EnumEquipSlot.Leg:
                    case EnumEquipSlot.Weapon:
                        {
                            List<EquipmentInfo> _allEquip = Singleton<ItemMgr>.instance.GetAssignEquipSlotListWithNoWear(_slot);
                            ALUGUICommon.setGameObjEnable(wnd.goItemExist, null == _info && _allEquip.Count > 0);
                            ALUGUICommon.setGameObjEnable(wnd.goItemRedIcon, null != _info && GUIWndHeroInfoNEW.instance.IsRecEquip(_slot));
                            break;
                        }
                    // The None slot checks unworn artifacts and uses the current hero's artifact
                    // recommendation instead of a per-slot one.
                    case EnumEquipSlot.None:
                        {
                            List<EquipmentInfo> _allEquip = Singleton<ItemMgr>.instance.GetAssignArtifactListWithNoWear();
                            ALUGUICommon.setGameObjEnable(wnd.goItemExist, null == _info && _allEquip.Count > 0);
                            ALUGUICommon.setGameObjEnable(wnd.goItemRedIcon, null != _info && GUIWndHeroInfoNEW.instance.IsRecArtifact(GUIWndHeroInfoNEW.instance.CurHeroData.hero_id));
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Hides the availability flag and resets the item display before new data is applied. The
        /// red icon is left for SetItem's switch to set.
        /// </summary>
        private void Clear()
        {
            ALUGUICommon.setGameObjDisable(wnd.goItemExist);
            item.resetWnd();
        }
        #endregion
    }
}
