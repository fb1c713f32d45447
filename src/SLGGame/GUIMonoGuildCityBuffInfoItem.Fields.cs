// The view's UI fields that its windows use (the other half of GUIMonoGuildCityBuffInfoItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildCityBuffInfoItem
    {
        public GameObject btnCityPos;
        public Text txtCityName;
        public Text txtCityPos;
        public Text txtGuildName;
    }
}
