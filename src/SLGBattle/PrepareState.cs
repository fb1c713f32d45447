/*
 * Three prepare states; Battle is 0 here, because this enum has no None member.
 */
namespace SLGBattle
{
public enum PrepareState
{
Battle,
Wait,
Prepare
}
}
