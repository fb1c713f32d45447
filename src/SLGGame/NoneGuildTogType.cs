namespace SLGGame
{
    /// <summary>
    /// Tabs with no None member: CreateGuild is 0 and the default, Invitation 3.
    /// </summary>
    public enum NoneGuildTogType
    {   
        CreateGuild,
        JoinGuild,        
        Application,         
        Invitation,
    }
}
