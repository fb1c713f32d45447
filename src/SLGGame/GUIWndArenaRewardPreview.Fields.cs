/*
 * Holds GUIWndArenaRewardPreview's private GUIWndArenaRewardPreviewGrid reference.
 */
namespace SLGGame
{
    public partial class GUIWndArenaRewardPreview
    {
        private GUIWndArenaRewardPreviewGrid rewardGrid;
    }
}
