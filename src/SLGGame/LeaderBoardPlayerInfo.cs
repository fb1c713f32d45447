/*
 * Player base data extended with its leaderboard rank and ranked value.
 */
namespace SLGGame 
{
    public class LeaderBoardPlayerInfo : PlayerBaseInfo
    {
        public int rank;
        public long value;
    }
}
