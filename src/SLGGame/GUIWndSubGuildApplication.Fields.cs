// The window's own fields that its methods use (the other half of GUIWndSubGuildApplication).
namespace SLGGame
{
    using GarvaFen;

    public partial class GUIWndSubGuildApplication
    {
        private GUIWndGuildApplyGrid wndApplyGrid;
    }
}
