/*
 * Lets the player turn and click the hero shown by ActorExhibitionMgr. A drag spins the exhibited
 * hero about its y axis, but only in Model mode. A click plays an animation in Model mode or calls
 * OnClickHero in ActorUI mode, and it is ignored while _m_IsDrag is set, which OnEndDrag clears.
 */
using UnityEngine;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class HeroShowRawIcon : MonoBehaviour, IDragHandler, IPointerClickHandler, IEndDragHandler
    {
        // Set while the hero is being dragged, so the drag's end is not taken as a click.
        private bool _m_IsDrag;
        private void Awake()
        {
        }

        public void OnDrag(PointerEventData eventData)
        {
            _m_IsDrag = true;
            if (null != Singleton<ActorExhibitionMgr>.instance.HeroExhibition
                && Singleton<ActorExhibitionMgr>.instance.ExhibitionType == ActorExhibitionType.Model)
            {
                Transform _transform = Singleton<ActorExhibitionMgr>.instance.HeroExhibition.transform;
                // The yaw changes by the negative horizontal delta, so dragging 10 pixels to the
                // right turns the hero by -10 degrees.
                _transform.localEulerAngles = _transform.localEulerAngles + new Vector3(0, -eventData.delta.x, 0);
            }
        }

        public void OnPointerClick(PointerEventData eventData)
        {
            if (null != Singleton<ActorExhibitionMgr>.instance.HeroExhibition && !_m_IsDrag)
            {
                // Exhibition types other than Model and ActorUI do nothing on a click.
                if (Singleton<ActorExhibitionMgr>.instance.ExhibitionType == ActorExhibitionType.Model)
                {
                    Singleton<ActorExhibitionMgr>.instance.PlayAnim();
                }
                else if (Singleton<ActorExhibitionMgr>.instance.ExhibitionType == ActorExhibitionType.ActorUI)
                {
                    Singleton<ActorExhibitionMgr>.instance.OnClickHero();
                }
            }
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            _m_IsDrag = false;
        }
    }
}
