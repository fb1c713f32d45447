// The view's UI fields that its windows use (the other half of GUIMonoBuildingSetJobSubDragItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobSubDragItem
    {
        public bool draging;
        private Vector3 _oldPos;
        private int heroID;
        private int index;
        private Transform oldParent;
        private RectTransform rect;
    }
}
