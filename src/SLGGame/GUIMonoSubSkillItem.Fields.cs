// The view's UI fields that its windows use (the other half of GUIMonoSubSkillItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubSkillItem
    {
        public GameObject btnGo;
        public GameObject btnSelectGo;
        public GameObject goUnlock;
        public Image imgFrame;
        public Image imgSkillIcon;
        public Text txtSkillDesc;
        public Text txtSkillLevel;
        public Text txtSkillName;
    }
}
