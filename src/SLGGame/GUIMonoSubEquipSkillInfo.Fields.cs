// The view's UI fields that its windows use (the other half of GUIMonoSubEquipSkillInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubEquipSkillInfo
    {
        public List<GameObject> goStars;
        public Text txtSkillDesc;
        public Text txtSkillName;
    }
}
