// The view's UI fields that its windows use (the other half of GUIMonoBuildingSetJobSubDragItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobSubDragItem
    {
        public bool draging;
    }
}
