// The view's UI fields that its windows use (the other half of GUIMonoHaloItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoHaloItem
    {
        public Button btnHaloItem;
        public GameObject goSelect;
        public Image imgHalo;
    }
}
