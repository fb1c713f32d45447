/*
 * Base class for resource indexes in the SLGGame namespace: subclasses supply a bundle path and an
 * object name from mainId and subId, and the class adds shallow cloning and id-based equality.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using Entitas;
using ICSharpCode.SharpZipLib.Zip;
using FairyGUI;
namespace SLGGame{
	[System.Serializable]
	public abstract class SLGBasicResIndexInfo: ALBasicResIndexInfo{
		public abstract string assetPath{ get; }
		public abstract string objName{ get; }

		protected SLGBasicResIndexInfo() {
		}
		/// <summary>
		/// MemberwiseClone copies fields shallowly, and the result comes back typed as object.
		/// </summary>
		public object Clone()
		{
			return base.MemberwiseClone(); 
		}

		/// <summary>
		/// 判断是否一样
		/// </summary>
		static public bool IsEqual(SLGBasicResIndexInfo _a1, SLGBasicResIndexInfo _a2){
			// The same instance or two nulls count as equal, one null alone never does, and
			// otherwise only mainId and subId are compared, whatever the concrete subclass.
			if( _a1 == _a2 ){
				return true;
			}
			if( null != _a1 && null != _a2){
				if( _a1.mainId == _a2.mainId && _a1.subId == _a2.subId ){
					return true;
				}
			}
			return false;
		}
	}
}
