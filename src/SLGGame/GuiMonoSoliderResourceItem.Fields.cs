// The view's UI fields that its windows use (the other half of GuiMonoSoliderResourceItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoSoliderResourceItem
    {
        public GameObject addBtn;
        public GameObject falseGo;
        public Image icon;
        public Text num;
        public GameObject parentGo;
        public GameObject trueGo;
    }
}
