/*
 * Shows the client, server and asset version labels. Entering loads the version window, which then
 * calls setSceneInited. Init shows the window and fills the labels, leaving the server and asset
 * labels empty while no server resource version is known.
 */
using UnityEngine;

using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// 版本显示层
    /// </summary>
    public class WCGPUIAddSceneVersion : _ATWCGBasicAdditionUIScene<WCGPUIAddSceneVersion>
    {
        protected override void _onEnterScene()
        {
            WCGPGUIWndVersion.instance.load(setSceneInited);
        }

        protected override void _onQuitScene()
        {
            WCGPGUIWndVersion.instance.discard();
        }
        protected override void _onSceneInited()
        {
            WCGPGUIWndVersion.instance.showWnd( null );
            setClientVersion(ALSOGlobalSetting.Instance.ClientVersionInfo);
            if( string.IsNullOrEmpty( SLGGameResModule.instance.serverResVersion ) )
            {
                WCGPGUIWndVersion.instance.setServerVersion( string.Empty );
                WCGPGUIWndVersion.instance.setAssetsVersion( string.Empty );
            }
            else
            {
                setServerVersion(SLGGameResModule.instance.serverResVersion);
                setAssetsVersion(SLGGameResModule.instance.remoteVersionNum);
            }

        }
        /// <summary>
        /// The label is the platform type plus four version parts, with the build part formed from
        /// buildVersion and PlatAddBuildVersion. A null info gives an empty label.
        /// </summary>
        public void setClientVersion( WCGClientInfo _clientVersionInfo )
        {
            string _txt = string.Empty;
            if( _clientVersionInfo != null )
            {
                _txt = string.Format( "{0} V{1}.{2}.{3}.{4}", ALSOGlobalSetting.Instance.platType, _clientVersionInfo.majorVersion, _clientVersionInfo.minorVersion, _clientVersionInfo.revisionVersion, _clientVersionInfo.buildVersion+ ALSOGlobalSetting.Instance. PlatAddBuildVersion );
            }
            WCGPGUIWndVersion.instance.setClientVersion( _txt );
        }
        public void setServerVersion(string _serverVersion)
        {
            // Null or empty input shows "Server V0" rather than a bare prefix.
            var _txt = string.IsNullOrEmpty( _serverVersion ) ? "Server V0" : "Server V" + _serverVersion ;
            
            WCGPGUIWndVersion.instance.setServerVersion( _txt );
        }
        public void setAssetsVersion( long _assetsVersion)
        {
            // Built by concatenation, so version 12 gives "Res V12".
            var _txt = string.Format( "Res V" + _assetsVersion );
            WCGPGUIWndVersion.instance.setAssetsVersion(_txt);
        }

    }
}
