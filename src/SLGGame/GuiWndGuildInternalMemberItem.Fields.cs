namespace SLGGame
{
    public partial class GuiWndGuildInternalMemberItem
    {
        /// <summary> the member of the row, with the details the view panel shows </summary>
        private GuildMemberInfo memberInfo;
    }
}
