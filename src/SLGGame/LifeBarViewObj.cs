/*
 * Holds one actor's pooled blood-bar widget along with the actor and level data it was built from.
 * CreateLifeBar pops a bar by actor type and relation and fills it; DestroyLifeBar pushes it back
 * under the actor type, so ActorRef must still be set then.
 */
using UnityEngine;

namespace SLGGame
{
    // 销毁的时候, 会将该类回收, 所以该类里面的数据要设计一些做到即使重复使用也没问题
    public partial class LifeBarViewObj
    {
        public WCGGGUIWndBloodBar BloodBar;
        public RectTransform ActorLifeBarGo;

        public RefData.Actor ActorRef;

        public RefData.ActorLvl ActorLvlRef;

        public void CreateLifeBar(RefData.Actor _actorRef, RefData.ActorLvl _actorLevelRef, EWCGRelationType _relationType, float _hp, float _sp)
        {
            var bar = SLGGame.SLGBasicUIWnd<SLGGame.WCGGGUIWndBlood, SLGGame.WCGGGUIMonoBlood>.instance.popWCGGGUIWndBloodBar(_actorRef.ActorType, _relationType);
            this.BloodBar = bar;

            this.ActorLifeBarGo = bar.getGameObj().GetComponent<RectTransform>();
            // New bars start at local x 10000, far from the origin.
            this.ActorLifeBarGo.transform.localPosition = new Vector3(10000f, 0, 0);

            this.ActorLvlRef = _actorLevelRef;

            this.ActorRef = _actorRef;
            bar.SetBarValueGrayscale(false);
            bar.SetBarValue(_actorRef);
            bar.RefreshHpBarValue(_hp, 0, 0f, 0f);
            bar.RefreshSpBarValue(_sp);
        }

        public void DestroyLifeBar()
        {
            // The null guard turns a second call into a no-op; ActorRef and ActorLvlRef stay set
            // until the next CreateLifeBar overwrites them.
            if (BloodBar != null)
            {
                ActorLifeBarGo = null;
                SLGGame.SLGBasicUIWnd<SLGGame.WCGGGUIWndBlood, SLGGame.WCGGGUIMonoBlood>.instance.pushWCGGGUIWndBloodBar(ActorRef.ActorType, BloodBar);
                BloodBar = null;
            }
        }
    }
}
