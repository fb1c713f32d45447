namespace SLGGame
{
    public partial class GUIWndGuildBaseInfo
    {
        /// <summary> how the window was opened: from a guild check (None), by an outsider, or by a member </summary>
        public enum EnterType
        {
            None,
            NoGuildMember,
            GuildMember,
        }

        private EnterType enterType;
        private GuildInfo info;
        private GuildMemberInfo memberInfo;
        /// <summary> the player's standing toward the guild, from the check message </summary>
        private GuildCheckState checkState;
        private NoneGuildTogType viewType;
        /// <summary> open the announcement editor as soon as the window shows </summary>
        private bool immediateEdit;
        private GUIWndSubGuildFlag wndFlag;
        private GUIWndSubTitleIcon _m_vTitleIcon;
        // the announcement as written and its translation; the button toggles between them
        private string _m_vOriginStr;
        private string _m_vTranslateStr;
        private bool _m_vHasTranslate;
    }
}
