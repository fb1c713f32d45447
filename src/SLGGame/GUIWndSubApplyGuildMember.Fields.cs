// The window's own fields that its methods use (the other half of GUIWndSubApplyGuildMember).
namespace SLGGame
{
    using GarvaFen;
    using System;
    using System.Collections.Generic;
    using UnityEngine;

    public partial class GUIWndSubApplyGuildMember
    {
        private GUIWndGuildApplyMemberGrid wndMemberGrid;
    }
}
