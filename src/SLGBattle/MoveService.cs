/*
 * Declares MoveService as an IMoveService whose class body adds no members.
 */
namespace SLGBattle
{
    public class MoveService : IMoveService
    {
    }
}
