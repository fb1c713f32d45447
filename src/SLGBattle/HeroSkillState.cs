/*
 * Three hero skill states with implicit values: None 0, HeroSkillStart 1, HeroSkillOver 2.
 */
namespace SLGBattle
{
public enum HeroSkillState
{
None,
HeroSkillStart,
HeroSkillOver
}
}
