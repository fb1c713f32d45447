/*
 * Per-actor hit point summary, indexed by instance id. It holds remaining, wounded and killed
 * amounts as floats, and carries an event attribute.
 */
using TrueSync;
using Entitas.CodeGeneration.Attributes;
using Entitas;
namespace SLGBattle
{
	[Logic,Event(false)]
	public class InformationComponent : IComponent
    {
	    /// <summary>
	    /// 用于索引的Key。表示该entity对应唯一的个体id
	    /// </summary>
	    [EntityIndex]
	    public uint InstanceId;
	    public float RemainingHP;
	    public float WoundedHP;
        public float BekilledHP;
    }
}
