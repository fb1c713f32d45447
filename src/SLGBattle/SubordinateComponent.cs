/*
 * Logic component holding a list of uint ArmySid values.
 */
using System.Collections.Generic;
using Entitas.CodeGeneration.Attributes;
using Entitas;
using SLGGame.RefData;
using SLGGame;

namespace SLGBattle
{
	[Logic]
	public class SubordinateComponent : IComponent
	{
		public List<uint> ArmySidList;
	}
}
