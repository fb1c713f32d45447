// The view's UI fields that its windows use (the other half of GUIMonoItemToolTip).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoItemToolTip
    {
        public GameObject goHave;
        public GUIMonoBackpackItem itemMono;
        public Text txtDesc;
        public Text txtHave;
        public Text txtType;
    }
}
