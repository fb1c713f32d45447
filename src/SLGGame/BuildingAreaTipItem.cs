/*
 * Wraps one WCGBuildingAreaView so callers can recolour it by area colour type; refreshColor
 * ignores the call when no view was given, and discard returns the view without clearing the
 * reference.
 */
using UnityEngine;
using ALPowerUIUGUI;

namespace SLGGame
{
    public partial class BuildingAreaTipItem
    {
        private WCGBuildingAreaView _m_viViewItem;
        public BuildingAreaTipItem(float _deltaX, float _deltaY, WCGBuildingAreaView _item)
        {
            _m_viViewItem = _item;
        }

        public void refreshColor(SLGBuildingAreaColorType _type)
        {
            if (null == _m_viViewItem)
                return;

            _m_viViewItem.changeViewColor(_type);
        }

        public WCGBuildingAreaView discard()
        {
            return _m_viViewItem;
        }
    }
}
