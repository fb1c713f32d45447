// The view's UI fields that its windows use (the other half of GUIMonoInvade).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoInvade
    {
        public GameObject btnClose;
        public GUIMonoInvadeGrid InvadeGridMono;
    }
}
