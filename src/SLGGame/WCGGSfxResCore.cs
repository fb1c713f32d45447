/*
 * Provides the singleton object core for sound-effect GameObjects, which registers itself with
 * SLGGameResModule when constructed. It creates a WCGSfxLoadedObjInfo for each requested (mainId,
 * subId) pair.
 */
using ALCallBack;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
	public class WCGGSfxResCore : _ATALObjCore<GameObject>, SLGResCoreInterface
	{
		public WCGGSfxResCore()
		{
			SLGGameResModule.instance.AddResCore(this);
		}

		private static WCGGSfxResCore _g_instance = new WCGGSfxResCore();
		public static WCGGSfxResCore instance
		{
			get {
				if (_g_instance == null)
				{
					_g_instance = new WCGGSfxResCore();
				}
				return _g_instance;
			}
		}

		/// <summary>
		/// 注销已加载资源信息的引用
		/// </summary>
		public void discard()
		{
			// Clears the core's table of loaded infos without releasing the objects themselves.
			_m_dLoadedObjInfoDic.Clear();
		}

		protected override _ATALLoadedObjInfo<GameObject> _createLoadedObjInfo(int _mainId, int _subId)
		{
			return new WCGSfxLoadedObjInfo(_mainId, _subId);
		}
		

	}
}
