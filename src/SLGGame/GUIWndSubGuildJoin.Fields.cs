// The window's own fields that its methods use (the other half of GUIWndSubGuildJoin).
namespace SLGGame
{
    using UnityEngine;
    using System.Collections.Generic;
    using SLGGame.RefData;
    using GarvaFen;

    public partial class GUIWndSubGuildJoin
    {
        private GUIWndGuildJoinGrid wndJoinGrid;
        private string guildLangKey;
    }
}
