namespace SLGGame
{
    public partial class GUIWndGuildMemberItem
    {
        /// <summary> the member of the row (the applicant row answers by its uid) </summary>
        protected GuildMemberBasicInfo info;
    }
}
