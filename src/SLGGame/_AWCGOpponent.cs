/*
 * Abstract base for a battle opponent. It holds a uid that subclasses set and lists of hero and
 * monster ids. Subclasses supply the head picture, the name and whether this is the current
 * player.
 */
using SLGShare;
using System.Collections.Generic;

namespace SLGGame
{
    public abstract class _AWCGOpponent
    {
        protected long _m_lUid;

        public List<int> heroIds = new List<int>();
        public List<int> monsterIds = new List<int>();

        public abstract bool isCurPlayer { get; }
        public long uid { get { return _m_lUid; } }

        public abstract WCGGSpriteIndex playerHeadPic { get; }
        public abstract string playerName { get; }


    }
}
