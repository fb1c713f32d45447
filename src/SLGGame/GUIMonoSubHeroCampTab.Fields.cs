// The view's UI fields that its windows use (the other half of GUIMonoSubHeroCampTab).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHeroCampTab
    {
        public RefData.EnumActorCampType campType;
        public Toggle togType;
    }
}
