// The view's UI fields that its windows use (the other half of GUIMonoBestowItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoBestowItem
    {
        public GameObject btnSelect;
        public GameObject goLock;
        public GameObject goSelect;
        public Image imgIcon;
        public Text txtName;
    }
}
