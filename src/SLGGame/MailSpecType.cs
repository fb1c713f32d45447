/*
 * Special mail kinds; only GuildGroup, valued 1, follows None at 0.
 */
namespace SLGGame
{
    public enum MailSpecType
    {   
        None,
        GuildGroup,        
    }
}
