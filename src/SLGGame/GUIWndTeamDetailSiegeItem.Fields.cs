// The window's own fields that its methods use (the other half of GUIWndTeamDetailSiegeItem).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using GarvaFen;
    using SLGGame.RefData;
    using SLGGame;

    public partial class GUIWndTeamDetailSiegeItem
    {
        private int _selectTeam;
        private ApparatusItemModel _appInfo;
        private WCGGuiWndSprite _apparatusIcon;
        private int _m_loadID;
        private string _m_AssName;
    }
}
