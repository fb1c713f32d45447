/*
 * Two battle process steps with implicit values: None 0, ActorLoadingCompleted 1.
 */
namespace SLGBattle
{
public enum BattleProces
{
None,
ActorLoadingCompleted
}
}
