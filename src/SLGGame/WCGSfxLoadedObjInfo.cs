/*
 * Describes how one sound-effect asset is located and handed out. It resolves the bundle path from
 * the main id and the object name from both ids through WCGGSfxIndex, loads through
 * SLGGameResModule, and wraps results in WCGSfxResObj.
 */
using ALCallBack;
using UnityEngine;
using GarvaFen;
using XLua;

namespace SLGGame
{
	public class WCGSfxLoadedObjInfo : _ATALLoadedObjInfo<GameObject>
	{

		public WCGSfxLoadedObjInfo(WCGGSfxIndex _indexInfo) : base(_indexInfo)
		{}
		
		public WCGSfxLoadedObjInfo(int _mainId, int _subId) : base(_mainId, _subId)
		{}
		
		protected override _ATALObjResObj<GameObject> _createResObj()
		{
			return new WCGSfxResObj(this);
		}

		protected override ALResourceCore _getALResourceCore()
		{
			return SLGGameResModule.instance;
		}
		
		protected override string _getAssetPath(int _mainId, int _subId)
		{
			// The path uses only the main id; the sub id matters only for the object name.
			return  WCGGSfxIndex.getAssetPath(_mainId);
		}

		protected override string _getObjName(int _mainId, int _subId)
		{
			return  WCGGSfxIndex.getObjName(_mainId, _subId);
		}

		protected override _ATALObjCore<GameObject> _getObjCore()
		{
			return WCGGSfxResCore.instance;
		}

		protected override void _onDiscard()
		{}

		
		protected override void _onInitObj(GameObject _obj)
		{}
	
		public override GameObject _cloneObj()
		{
			// Hands out the loaded object itself rather than a copy, so the empty release and init
			// hooks have nothing to do.
			return obj;
		}

		public override void _releaseCloneObj(GameObject _obj)
		{}
		
	}
}
