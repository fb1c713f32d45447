// Stand-in for the game's servers as a whole: starts the PHP endpoints, the login server and the
// game server stand-ins on 127.0.0.1 at the addresses of the global setting (the first PHP address
// of platInfo.phpUrlForLoginList; the login server at platInfo.port; the game server on the next port).
using System;
using GarvaFen;

namespace StandInServers
{
    public sealed class StandInServerSet
    {
        public StandInPhpServer php;
        public StandInLoginServer loginServer;
        public StandInGameServer gameServer;

        /// <summary> starts the stand-ins the setting names; _withLoginServer false leaves the login server down </summary>
        public static StandInServerSet start(ALSOGlobalSetting _setting, bool _withLoginServer = true)
        {
            WCGPlatLoginInfo plat = _setting.platInfo;
            StandInServerSet set = new StandInServerSet();
            set.gameServer = new StandInGameServer(plat.port + 1);
            set.gameServer.start();
            if (_withLoginServer)
            {
                set.loginServer = new StandInLoginServer(plat.port, "127.0.0.1", () => set.gameServer.port);
                set.loginServer.start();
            }
            if (plat.phpUrlForLoginList != null && plat.phpUrlForLoginList.Count > 0)
            {
                Uri php = new Uri(plat.phpUrlForLoginList[0]);
                set.php = new StandInPhpServer(php.Port, "127.0.0.1", plat.port);
                set.php.orderPaid = set.gameServer.grantOrder;
                set.php.start();
            }
            return set;
        }

        public void stop()
        {
            php?.stop();
            loginServer?.stop();
            gameServer?.stop();
        }
    }
}
