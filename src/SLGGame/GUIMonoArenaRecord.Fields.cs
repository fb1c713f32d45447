// The view's UI fields that its windows use (the other half of GUIMonoArenaRecord).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoArenaRecord
    {
        public GameObject closeBtn;
        public GUIMonoArenaRecordGrid recordGrid;
    }
}
