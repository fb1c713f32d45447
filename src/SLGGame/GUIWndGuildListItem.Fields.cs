/*
 * Gives GUIWndGuildListItem one private GUIWndSubGuildFlag sub-window field.
 */
namespace SLGGame
{
    public partial class GUIWndGuildListItem
    {
        private GUIWndSubGuildFlag wndFlag;
    }
}
