// The view's UI fields that its windows use (the other half of GUIMonoPlayBuffIcon).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoPlayBuffIcon
    {
        public Image imgBuffIcon;
    }
}
