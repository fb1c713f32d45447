namespace SLGBattle
{
    /// <summary>
    /// Movement service of a battle. It declares nothing yet: movement runs in MoveSystem and
    /// RVO_MoveSystem.
    /// </summary>
    public interface IMoveService
    {
    }
}
