using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// The marker drawn on a map cell while a building is placed or moved. Its items are the
    /// sprites whose colour says whether the cell can be built on; the tip cache makes and reuses
    /// these markers.
    /// </summary>
    public class WCGBuildingAreaView : MonoBehaviour
    {
        public List<WCGBuildingAreaViewItemInfo> itemInfoList = new List<WCGBuildingAreaViewItemInfo>();

        /// <summary> puts the marker and everything under it on that layer </summary>
        public void setLayer(int _layer)
        {
            Transform[] children = this.GetComponentsInChildren<Transform>(true);
            for (int i = 0; i < children.Length; i++)
            {
                if (null == children[i]) continue;
                children[i].gameObject.layer = _layer;
            }
        }

        public void changeViewColor(SLGBuildingAreaColorType _type)
        {
            for (int i = 0; i < itemInfoList.Count; i++)
            {
                if (null == itemInfoList[i]) continue;
                itemInfoList[i].changeViewColor(_type);
            }
        }
    }
}
