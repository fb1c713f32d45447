// The view's UI fields that its windows use (the other half of GUIMonoItemReceive).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoItemReceive
    {
        public GameObject btnClose;
        public GUIMonoItemReceiveGrid itemReceiveGridMultiple;
        public GUIMonoItemReceiveGrid itemReceiveGridSingle;
    }
}
