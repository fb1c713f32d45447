// The window's own fields that its methods use (the other half of GUIWndLevelRewardItem).
namespace SLGGame
{
    public partial class GUIWndLevelRewardItem
    {
        private GUIWndBackpackItem _m_BackpackItem;
    }
}
