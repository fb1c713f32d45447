using Entitas;
using Entitas.CodeGeneration.Attributes;

namespace SLGBattle.View
{
	/// <summary>
	/// Unique means the context holds one instance, read through the generated singleton accessors.
	/// </summary>
	[Unique]
	[global::View]
	public class LoadingProgressViewComponent : IComponent
	{
		/// <summary>
		///     是否就绪
		/// </summary>
		public bool ViewIsDone;

		/// <summary>
		///     进度
		/// </summary>
		public float ViewProgress;
	}
}
