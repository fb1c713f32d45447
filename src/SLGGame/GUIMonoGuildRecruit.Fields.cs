// The view's UI fields that its windows use (the other half of GUIMonoGuildRecruit).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildRecruit
    {
        public GameObject btnCancel;
        public GameObject btnSure;
        public Text txtRecruitContent;
    }
}
