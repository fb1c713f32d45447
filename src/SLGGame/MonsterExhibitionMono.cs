using UnityEngine;

namespace SLGGame
{
    public partial class MonsterExhibitionMono : MonoBehaviour
    {
        // Set on the prefab: the object that shows the monster, and the model it plays.
        public GameObject MonsterExhibition;
        public WCGSOModel WCGModel;
        private WCGSpriteAnim actorAnim;
        private void Awake()
        {
            // _anim 的初始化
            if (actorAnim == null) actorAnim = MonsterExhibition.GetComponent<WCGSpriteAnim>();
            WCGAnim anim = WCGModel.GetAnim(EWCGActorState.MOVE, EWCGAnimDirection.DOWN);
            if (actorAnim != null && anim != null)
            {
                // The key uses the literal 1 as its direction, not DOWN as in the lookup above, so
                // it matches a DOWN key only if DOWN equals 1.
                long animKey = GarvaFen.ALCommon.mergeInt((int)EWCGActorState.MOVE, 1);
                actorAnim.AddAnimation(animKey, anim.frameTime, anim.spriteList, true);
                actorAnim.Play(animKey);
            }
        }
    }
}
