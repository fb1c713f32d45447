// The view's UI fields that its windows use (the other half of GUIMonoGuildJobSet).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoGuildJobSet
    {
        public GameObject btnClose;
        public GameObject btnElite;
        public GameObject btnGuardian;
        public GameObject btnMember;
        public GameObject btnPresident;
        public GameObject btnVicePresident;
    }
}
