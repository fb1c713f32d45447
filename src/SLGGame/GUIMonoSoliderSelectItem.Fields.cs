// The view's UI fields that its windows use (the other half of GUIMonoSoliderSelectItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderSelectItem
    {
        public GameObject golock;
        public Image imgFrame;
        public Image imgOwn;
        public Image imgSelect;
        public Image imgSolider;
    }
}
