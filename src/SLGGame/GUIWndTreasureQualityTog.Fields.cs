// The window's own fields that its methods use (the other half of GUIWndTreasureQualityTog).
namespace SLGGame
{
    public partial class GUIWndTreasureQualityTog
    {
        public System.Action<GUIWndTreasureQualityTog> clickSelectDelegate;
    }
}
