// The view's UI fields that its windows use (the other half of GUIMonoArenaTeamItem).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaTeamItem
    {
        public Text txtPowerNum;
        public Text txtTeamNum;
    }
}
