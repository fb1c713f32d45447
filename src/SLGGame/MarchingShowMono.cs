/*
 * Shows the ship sprite for a march. InitInfo links it to its MarchingPathMono and picks the self,
 * guild or enemy model for the path type; it hides the object when no model is set and otherwise
 * starts the move animation. initAnim looks up the move animation for a facing and registers it
 * under a key merged from state and direction. It mirrors the sprite by turning it 180 degrees
 * about Y when not flipped.
 */
using UnityEngine;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// 动态加载部队的方向
    /// </summary>
    public partial class MarchingShowMono : MonoBehaviour
    {
        /// <summary>
        /// 返回路径画线的Mono
        /// </summary>
        /// <returns></returns>
        public MarchingPathMono GetMarchingPathMono()
        {
            return _m_MarchingMono;
        }

        /// <summary>
        /// 行军阶段不更改方向，其他状态需要更改
        /// </summary>
        /// <param name="_isFlip"></param>
        /// <param name="_type"></param>
        public void InitInfo(bool _isFlip, EWCGAnimDirection _type, MarchingPathType _marchingPathType, MarchingPathMono _marchingMono)
        {
            _m_MarchingMono = _marchingMono;
            // The sprite animator is fetched once and reused on later calls.
            if (actorAnim == null) actorAnim = gameObject.GetComponent<WCGSpriteAnim>();
            // An unlisted path type leaves any model set by an earlier call in place.
            switch (_marchingPathType)
            {
                case MarchingPathType.Self:
                    _m_CurModel = SelfModel;
                    break;
                case MarchingPathType.Guild:
                    _m_CurModel = GuildModel;
                    break;
                case MarchingPathType.Enemy:
                    _m_CurModel = EnemyModel;
                    break;
                default:
                    break;
            }
            if (_m_CurModel != null)
            {
                gameObject.SetActive(true);
                initAnim(_isFlip, _type, _m_MarchingMono.DirectionNor);
            }
            else
            {
                gameObject.SetActive(false);
            }
        }

        /// <summary>
        /// 通过行军坐标方向更改状态
        /// </summary>
        /// <param name="_isFlip"></param>
        /// <param name="_type"></param>
        /// <param name="_directionNor"></param>
        public void initAnim(bool _isFlip, EWCGAnimDirection _type, Vector3 _directionNor)
        {
            WCGAnim anim = _m_CurModel.GetAnim(EWCGActorState.MOVE, _type);
            // Nothing is played if the object has no animator or the model has no move animation
            // for that direction.
            if (actorAnim != null && anim != null)
            {
                long animKey = GarvaFen.ALCommon.mergeInt((int)EWCGActorState.MOVE, (int)(_type));
                transform.localEulerAngles = !_isFlip ? new Vector3(0f, 180, 0f) : Vector3.zero;
                actorAnim.AddAnimation(animKey, anim.frameTime, anim.spriteList, true);
                actorAnim.Play(animKey);
            }
        }
    }

}
