// The view's UI fields that its windows use (the other half of GUIMonoWorldGridCityInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoWorldGridCityInfo
    {
        public List<Animation> animaGridList;
        public List<Button> btnGridList;
        public SpriteRenderer sptMap;
    }
}
