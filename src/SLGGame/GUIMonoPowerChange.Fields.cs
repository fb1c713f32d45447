// The view's UI fields that its windows use (the other half of GUIMonoPowerChange).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoPowerChange
    {
        public GameObject goDown;
        public GameObject goUp;
        public Text txtPowerDown;
        public Text txtPowerUp;
    }
}
