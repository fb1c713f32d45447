// The view's UI fields that its windows use (the other half of GUIMonoSubGuildFlag).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildFlag
    {
        public Image imgBg;
        public Image imgColor;
        public Image imgIcon;
    }
}
