// The view's UI fields that its windows use (the other half of GUIMonoSubApplyGuildMember).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIMonoSubApplyGuildMember
    {
        public GameObject btnAcceptAll;
        public GameObject btnRejectAll;
        public GameObject goNoAppleMember;
        public GUIMonoGuildApplyMemberGrid monoMemberApplyGrid;
    }
}
