namespace SLGGame
{
    /// <summary>
    /// Simulation kinds: None 0, Monster 1 and Resource 2.
    /// </summary>
    public enum RealSimulateType
    {   
        None,
        Monster,        
        Resource,               
    }
}
