/*
 * Three player skill states with implicit values: None 0, PlayerSkillStart 1, PlayerSkillOver 2.
 */
namespace SLGBattle
{
public enum PlayerSkillState
{
None,
PlayerSkillStart,
PlayerSkillOver
}
}
