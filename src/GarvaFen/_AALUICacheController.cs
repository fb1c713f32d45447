using SLGGame;
using UnityEngine;
namespace GarvaFen {
	/// <summary>
	/// ui cache controller class and contain basic display cache ui main controller.
	/// </summary>
	/// <typeparam name="T">the type of do m_controller.</typeparam>
	/// <typeparam name="TEMP">the type of m_holder.</typeparam>
	public abstract class _AALUICacheController<T, TEMP> : _AALCacheController<T, TEMP> where T : _IALBasicUIWndInterface where TEMP : _AALBasicUIWndMono
	{
		#region hotfix

		protected _AALUICacheController(int _minCount, int _maxCount)
			: base(_minCount, _maxCount)
		{
		}

		#region hotfix

		/// <summary>
		/// Resets the window as it returns to the pool, so its next use starts without leftover
		/// state.
		/// </summary>
		protected override void _resetItem(T _item)
		{
			_item.resetWnd();
		}

		#endregion
		#endregion
	}
}
