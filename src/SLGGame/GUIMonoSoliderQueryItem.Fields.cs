// The view's UI fields that its windows use (the other half of GUIMonoSoliderQueryItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSoliderQueryItem
    {
        public GameObject btnJump;
        public GameObject goFree;
        public GameObject goInjured;
        public GameObject goLock;
        public Image imgFrame;
        public Image imgIcon;
        public Text txtFree;
        public Text txtInjured;
        public Text txtName;
    }
}
