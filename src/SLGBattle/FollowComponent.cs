/*
 * Follow target id and a fixed-point z; apparatus actors start both at zero.
 */
using TrueSync;
using UnityEngine;
using Entitas.CodeGeneration.Attributes;
using Entitas;

namespace SLGBattle
{
    [Logic]
	public class FollowComponent : IComponent
	{
		public uint FollowId;
		public FP FollowPosZ;
	}

}
