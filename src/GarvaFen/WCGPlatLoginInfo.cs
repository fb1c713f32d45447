using System;
using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Where a platform's client connects: the login server, the resource and config addresses.
    /// </summary>
    [Serializable]
    public class WCGPlatLoginInfo
    {
        public string connectIp = "127.0.0.1";
        public int port = 0;
        public string platResURL = string.Empty;
        public string gameResURL = string.Empty;
        public string phpADDefaultURL = string.Empty;
        /// <summary> config (PHP) addresses, tried in order </summary>
        public List<string> phpUrlForLoginList = new List<string>();
        /// <summary> guest login's fallback address, used once the configured one keeps failing </summary>
        public string guestLoginFallbackURL = "https://127.0.0.1/Login/UidRegDm";
    }
}
