/*
 * Two battle sides with implicit values: Attacker is 0 and Defender is 1.
 */
namespace SLGBattle
{
public enum Comp
{
Attacker,
Defender
}
}
