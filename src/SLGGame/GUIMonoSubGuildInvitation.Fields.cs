// The view's UI fields that its windows use (the other half of GUIMonoSubGuildInvitation).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIMonoSubGuildInvitation
    {
        public GameObject goNoInvite;
        public GUIMonoGuildInviteGrid monoInviteGrid;
    }
}
