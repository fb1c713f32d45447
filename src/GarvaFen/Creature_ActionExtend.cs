/*
 * Holds two helpers: a component that discards its addition object once lifeTime seconds of scaled
 * frame time have passed, and an animation session tied to a creature action object, built from
 * that action's creature control and real time scale, that drops the action reference when
 * disabled.
 */
using ALLib;
using UnityEngine;

namespace GarvaFen
{
    public partial class ALAdditionObjTimer : MonoBehaviour
    {
        public ALCreatureAdditionObj additionObj;
        public float lifeTime;
        private float aliveTime;

        private void Start()
        {
            aliveTime = 0.0f;
        }

        private void Update()
        {
            aliveTime += Time.deltaTime;
     
            // With lifeTime 2 and 0.5-second frames, discard is called on the fourth Update; a
            // lifeTime of zero or less discards on the first Update.
            if (lifeTime <= aliveTime)
            {
                additionObj.discard();
            }
        }
    }
     
    public partial class ALCreatureActionAnimationSession : ALCreatureAnimationSession
    {
        private ALBaseCreatureActionObj _m_aoParentActionObj;

        public ALCreatureActionAnimationSession(ALBaseCreatureActionObj _parentObj, int _serialize, ALSOBaseAnimationInfo _animationInfo)
            : base(_parentObj.creatureControl, _serialize, _parentObj.getRealTimeScale(), _animationInfo)
        {
            _m_aoParentActionObj = _parentObj;
        }
     
        public ALBaseCreatureActionObj parentActionObj
        {
            get { return _m_aoParentActionObj; }
        }
     
        public override void onDisable()
        {
            base.onDisable();
            // Cleared after base cleanup, so parentActionObj returns null once the session is
            // disabled.
            _m_aoParentActionObj = null;
        }
    }
}
