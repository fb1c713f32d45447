// The view's UI fields that its windows use (the other half of GUIMonoInputCoordinates).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoInputCoordinates
    {
        public GameObject btnGoto;
        public GameObject goBg;
        public InputField inputX;
        public InputField inputY;
        public Text lbl_PosX;
        public Text lbl_PosY;
    }
}
