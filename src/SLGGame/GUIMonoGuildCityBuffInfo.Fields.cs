// The view's UI fields that its windows use (the other half of GUIMonoGuildCityBuffInfo).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildCityBuffInfo
    {
        public GameObject btnClose;
        public GameObject goParent;
        public Image imgSkillIcon;
        public GUIMonoGuildCityBuffInfoItem monoItem;
        public Text txtSkillDesc;
        public Text txtSkillName;
    }
}
