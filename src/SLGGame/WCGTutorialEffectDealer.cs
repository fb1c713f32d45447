/*
 * Handlers report the effect type they process, which the manager uses as their registry slot, and
 * act on that effect's info.
 */
using UnityEngine;

namespace SLGGame
{
    public abstract class WCGTutorialEffectDealer
    {
        public abstract SLGTutorialEffectType effectType { get; }
        public abstract void DealTutorialEffect(_AWCGTutorialEffectInfo _effectInfo, long _timeline );
    }
}
