// The view's UI fields that its windows use (the other half of GUIMonoCityBuffItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoCityBuffItem
    {
        public GameObject btnClickBuff;
        public GameObject goText;
        public Image imgSkillIcon;
        public Text txtSkillName;
        public Text txtSkillValue;
    }
}
