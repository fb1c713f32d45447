// The window's own fields that its methods use (the other half of GUIWndPlayerTalentUpgrade).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndPlayerTalentUpgrade
    {
        private WCGGuiWndSprite lordIcon;
        private WCGGuiWndSprite needIcon;
        private bool isIterior;
        private int scienceId;
        private LordItemModel currentModel;
        private int needNum;
        private GUIWndScienceResearchIcon iconWin;
        private GUIWndTalenthUnlockDesc unlockDescWin;
    }
}
