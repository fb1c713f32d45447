/*
 * Ranking systems, None 0 to ActivityHunt4 at 18, with the activity kinds in three sets of four.
 */
namespace SLGGame
{
    public enum RankSystemType
    {   
        None ,
        PlayerFightPowerRank,
        PlayerStrengthRank,
        PlayerMilitaryPowerRank,
        GuildStrengthRank,
        GuildForceRank,
        BronzeArena,
        ActivityInfernal1,
        ActivityInfernal2,
        ActivityInfernal3,
        ActivityInfernal4,
        ActivitySingle1,
        ActivitySingle2,
        ActivitySingle3,
        ActivitySingle4,
        ActivityHunt1,                
        ActivityHunt2,                 
        ActivityHunt3,               
        ActivityHunt4,   
        /// <summary>
        /// Max is 19, the count of members above it.
        /// </summary>
        Max,             
    }
}
