namespace SLGGame
{
    /// <summary>
    /// Queue kinds, None at 0 and Investigation 1 through Marching, the last, at 10.
    /// </summary>
    public enum QueueType
    {   
        None,
        Investigation,    
        Building,    
        Recruiting,    
        MagicRecruiting,   
        Curing,   
        Science,   
        Apparatus,
        Astrology,
        WallHp,  
        Marching,  
    }
}
