/*
 * Wraps a loaded sound-effect info as a resource object, and cloneResObj produces another wrapper
 * bound to the same info. Inited exposes the base class's init flag.
 */
using ALCallBack;
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
	public class WCGSfxResObj : _ATALObjResObj<GameObject>
	{
		public WCGSfxResObj(_ATALLoadedObjInfo<GameObject> _loadedInfo) : base(_loadedInfo)
		{}

		public override GarvaFen._ATALObjResObj<UnityEngine.GameObject> cloneResObj()
		{
			return new WCGSfxResObj(loadedInfo);
		}

		public bool Inited
		{
			get { return _m_bInit; }
		}
	}

  
}
