// The window's own fields that its methods use (the other half of GUIWndTeamSoliderAttribute).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame;
    using SLGGame.RefData;
    using GC2GS;
    public partial class GUIWndTeamSoliderAttribute
    {
        private WCGGuiWndSprite _m_ImgIcon;
        private WCGGSpriteIndex _m_Index;
    }
}
