/*
 * Recordable command holding a player's side and the global skill to release.
 */
namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;


    [Logic]
    public class PlayerSkillCommandComponent: IComponent,IRecord
    {
	    public Comp PlayerComp;
	    public PlayerSkillInfo SkillInfo; 
	   
    }
}
