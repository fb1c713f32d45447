namespace SLGGame
{
    /// <summary>
    /// City relation kinds: None 0, Mine 1, Guild 2, Enemy 3.
    /// </summary>
    public enum PlayerCityRelation
    {   
        None,
        Mine,
        Guild,
        Enemy,
    }
}
