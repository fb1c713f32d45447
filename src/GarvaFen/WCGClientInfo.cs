/*
 * Serializable four-part version record whose fields start at 1, 0, 0 and 0 when none are
 * assigned.
 */
using System;

namespace GarvaFen
{
    /// <summary>
    /// The client's version, major.minor.revision.build.
    /// </summary>
    [Serializable]
    public class WCGClientInfo
    {
        public int majorVersion = 1;
        public int minorVersion = 0;
        public int revisionVersion = 0;
        public int buildVersion = 0;
    }
}
