/*
 * Single Entitas view component holding level-load completion and progress.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace SLGBattle.View
{
	[Unique]
	[global::View]
	public class LoadLevelProgressViewComponent : IComponent
	{
		public bool IsDone;

		/// <summary>
		///     进度
		/// </summary>
		public float Progress;
	}
}
