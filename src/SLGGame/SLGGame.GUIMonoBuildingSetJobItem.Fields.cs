// The view's UI fields that its windows use (the other half of GUIMonoBuildingSetJobItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobItem
    {
        public GameObject goLock;
        public Image imgIcon;
        public List<GUIMonoBuildingSetJobSubItem> itemList;
        public Text txtLock;
    }
}
