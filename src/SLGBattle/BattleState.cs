/*
 * Five battle states numbered 0 to 4: None, Loading, Doing, Stopping, Over.
 */
namespace SLGBattle
{
public enum BattleState
{
None,
Loading,
Doing,
Stopping,
Over
}
}
