using System; using System.Collections.Generic; using UnityEngine; using UnityEngine.UI;
using DG.Tweening;
using Skeleton;
using GarvaFen;
using FairyGUI.Utils;
using System.Security.Cryptography.X509Certificates;
using WCGM;

[System.Serializable]
public partial class WCGAppLoginPlatformRefObj: GarvaFen._IALBasicRefObj{
	public EWCGAppLoginPlatformType type;
	public WCGGSpriteIndex icon;
	public string name;
	public string adfrom;
	public string sign_address;
	public bool isUseGameTokenAutoLogin = false;
	public WCGAppLoginPlatformRefObj() {
	}
	/// <summary>
	/// The ref id is the platform enum's int value, so each type maps to one row id.
	/// </summary>
	public long _refId{
		get{ return (int)this.type;}
	}
}

public class WCGSOAppLoginPlatformRefSet : _TALSOBasicRefSet<WCGAppLoginPlatformRefObj>{
    public WCGSOAppLoginPlatformRefSet(){
	}
    /// <summary>
    /// This shares "refdata/plat_refdata.unity3d" with the pay platforms and the login common info.
    /// </summary>
    static public string assetPath{
        get{ return "refdata/plat_refdata.unity3d"; }
    }
    static public string objName{
        get{ return "app_login_platform"; }
	}
}
