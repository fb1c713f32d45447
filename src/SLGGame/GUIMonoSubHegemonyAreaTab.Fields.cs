// The view's UI fields that its windows use (the other half of GUIMonoSubHegemonyAreaTab).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubHegemonyAreaTab
    {
        public RefData.EnumHegemonyAreaType areaType;
        public GameObject goBattleState;
        public GameObject goBtn;
        public GameObject goOpened;
        public GameObject goRed;
        public GameObject goScramble;
        public GameObject goSelected;
        public GameObject goUnOpen;
        public Text txtName;
    }
}
