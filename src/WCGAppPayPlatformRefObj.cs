/*
 * Describes one payment platform by type, with endpoints for creating a game order and for paying.
 * The rows are keyed by platform type and kept in a reference set in the same bundle as the login
 * platforms.
 */
using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using LitJson;
using Skeleton;
using FixedMathSharp;
using FixMath.NET;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using FairyGUI;
using System.Timers;
using Entitas;
using GarvaFen;

[System.Serializable]
public partial class WCGAppPayPlatformRefObj : GarvaFen._IALBasicRefObj {
	public EWCGAppPayPlatformType type;
	public string gameOrderId_address;
	public string pay_address;

	public WCGAppPayPlatformRefObj() {
	}
	/// <summary>
	/// One row per pay platform type; duplicate types share a key.
	/// </summary>
	public long _refId{
		get{ return (int)this.type;}
	}
}

public class WCGSOAppPayPlatformRefSet : _TALSOBasicRefSet<WCGAppPayPlatformRefObj>{
    public WCGSOAppPayPlatformRefSet(){
	}
    /// <summary>
    /// Only objName separates this asset from the login set in the same bundle.
    /// </summary>
    static public string assetPath{
        get{ return "refdata/plat_refdata.unity3d"; }
    }
    static public string objName{
        get{ return "app_pay_platform"; }
	}
}
