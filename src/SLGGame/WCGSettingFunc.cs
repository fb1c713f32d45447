/*
 * Builds the resource-update base URLs, each ending with "/android". The platform URL comes from
 * the main camera's platform login info and falls back to a local address. The game URL first uses
 * the PHP config manager's value, then the platform login info, then a local address.
 */
using UnityEngine;
using SLGGame;
using GarvaFen;

namespace SLGGame
{
    public class WCGSettingFunc 
    {
        static public string getPlatResUpdateURL()
        {

            WCGPlatLoginInfo _info = Singleton<WCGGame>.instance.mainCamera.platInfo;

            string _url = string.Empty;

            if (_info != null && _info.platResURL.Length > 0)
            {
                _url = _info.platResURL;
            }
            else
            {
                _url = "http://127.0.0.1/wcg_plat_asset";
            }


            Debug.LogError("platform res url = " + _url);

            return _url + "/android";
        }

        static public string getGameResUpdateURL()
        {
            WCGPlatLoginInfo _info = Singleton<WCGGame>.instance.mainCamera.platInfo;

            string _url = string.Empty;
            string _phpUrl = WCGSingleton<WCGPHPConfigMgr>.instance.getGameResUrl();

            if ( !string.IsNullOrEmpty(_phpUrl) )
            {
                _url = _phpUrl;
            }
  	
            // Only true when the PHP config gave null or empty, so a non-empty PHP URL always
            // takes priority over the platform info.
            if(string.IsNullOrEmpty(_url))
            {
                if (_info != null && _info.gameResURL.Length > 0)
                {
                    _url = _info.gameResURL;
                }
                else
                {
                    _url = "http://127.0.0.1/ixdalor_asset";
                }
            }

            Debug.Log("game res url = " + _url);
            return _url + "/android";
        }
    }
}
