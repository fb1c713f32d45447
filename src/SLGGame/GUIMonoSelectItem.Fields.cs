// The view's UI fields that its windows use (the other half of GUIMonoSelectItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSelectItem
    {
        public GameObject btnSelect;
        public GameObject goSelect;
        public List<GameObject> goStars;
        public GameObject goTeam;
        public Image imgStyle;
        public Image imgTeam;
        public GUIMonoBackpackItem monoItem;
        public Text txtLevel;
    }
}
