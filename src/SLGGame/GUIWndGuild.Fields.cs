namespace SLGGame
{
    public partial class GUIWndGuild
    {
        private GUIWndSubGuildInfo wndSubGuildInfo;
        private GUIWndSubGuildMember wndSubGuildMember;
        private GUIWndSubApplyGuildMember wndSubApplyMember;
        private GUIWndSubGuildViewInfo wndSubViewInfo;
        private GUIWndSubGuildCity wndSubGuildCity;
        /// <summary> set on the first show; cleared when the window hides so the next open starts over </summary>
        private bool initView;
        /// <summary> the tab the window was opened on (OpenGuildWnd) </summary>
        private GuildTogType type;
    }
}
