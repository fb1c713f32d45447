/*
 * Recordable command asking one actor, by instance id, to cast one skill.
 */
namespace SLGBattle
{
    using Entitas.CodeGeneration.Attributes;
    using Entitas;

    using SLGGame;

    [Logic]
    public class CastSkillCommandComponent: IComponent,IRecord
    {
	    public uint ActorInstanceId;
	    public int SkillId;
    }
}
