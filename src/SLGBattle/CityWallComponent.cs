/*
 * Single flag for whether a city wall actor exists; building creation sets it true.
 */
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
    [Logic]
    [Unique, Event(false, EventType.Removed, 0)]
     public class CityWallComponent : IComponent
    {
	    public bool HasCityWallActor;
    }
}
