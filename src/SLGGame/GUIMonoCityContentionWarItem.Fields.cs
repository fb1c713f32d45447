// The view's UI fields that its windows use (the other half of GUIMonoCityContentionWarItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoCityContentionWarItem
    {
        public GUIMonoSubCityHegemonyInfo monoMainCity;
        public GUIMonoSubCityHegemonyInfo monoSubCityOne;
        public GUIMonoSubCityHegemonyInfo monoSubCityTwo;
    }
}
