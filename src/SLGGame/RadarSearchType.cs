namespace SLGGame
{
    /// <summary>
    /// Radar search targets with no None member: Monster 0 is the default, Player 2.
    /// </summary>
    public enum RadarSearchType
    {   
        Monster,        
        Resource,        
        Player,        
    }
}
