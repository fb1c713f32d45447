/*
 * Unity component whose only working method passes its JSON string unchanged to the single shared
 * WCGSDKAccessMgr instance.
 */
using UnityEngine;


public class LANRARIAUnitySDKAccess : MonoBehaviour {
    public void connectSDKToUnity(string _jsonStr)
    {
        LANRARIASingleton<WCGSDKAccessMgr>.instance.connectSDKToUnity(_jsonStr);
    }

    // Use this for initialization
    protected internal void Start () {
		
	}
	
	protected internal void OnApplicationPause(bool isPause) {
        
    }
    /// <summary>
    /// Like Start and OnApplicationPause, these handlers have empty bodies and ignore their string.
    /// </summary>
    void OnEvent(string strParam)
    {
    }
    void OnRequestRestApi(string strParam)
    {
    }
    void OnMemberChange(string strParam)
    {
    }
}
