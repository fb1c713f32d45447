/*
 * Battle outcome kinds: None 0, Win 1, Fail 2 and Other 3.
 */
namespace SLGGame
{
    public enum MailBattleResult
    {   
        None,
        Win,        
        Fail,         
        Other,
    }
}
