namespace SLGGame
{
    /// <summary>
    /// Report attack kinds: None 0, Attack 1, Defend 2, Hunt 3.
    /// </summary>
    public enum ReportAttackType
    {   
        None,
        Attack,       
        Defend,        
        Hunt,        
        
    }
}
