/*
 * Guild data extended with its leaderboard rank and ranked value.
 */
namespace SLGGame 
{
    public class LeaderBoardGuildInfo : GuildInfo
    {
        public int rank;
        public long value;
    }
}
