/*
 * Leaderboard kinds: None is 0, then Player, Guild and Arena as 1 to 3.
 */
namespace SLGGame
{
    public enum LeaderBoardType
    {   
        None,
        Player,        
        Guild,        
        Arena,         
    }
}
