/*
 * An opponent whose current-player check compares its uid with the logged-in account; it has no
 * head picture and the fixed display name "SLG".
 */
using System;

using SLGGame.RefData;

namespace SLGGame
{
    public class SLGOpponent : _AWCGOpponent
    {
        public override Boolean isCurPlayer
        {
            get {
                return _m_lUid == WCGAccountMgr.instance.UID;
            }
        }

        public override WCGGSpriteIndex playerHeadPic
        {
            get{ return null;}
        }

        public override String playerName
        {
            get{ return "SLG";}
        }
    }
}
