/*
 * Lets a hero portrait in the team editor be dragged onto a slot. OnBeginDrag blocks the drag
 * while the hero's team is marching. Otherwise it lights the glow, brings the item to the front
 * and publishes the hero ID on the GUIWndTeamEdit instance. OnDrag makes the item follow the
 * pointer. OnEndDrag puts the item back, and hides it when a drop requested an exchange.
 * GUITeamDropMeMono reads and clears the same editor fields, and InitInfo must have set the hero
 * and team before a drag starts.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using SLGGame;


namespace SLGGame
{
    public partial class GUITeamDetailMoveMono : MonoBehaviour, IBeginDragHandler, IEndDragHandler, IDragHandler
    {
        // Glow shown while the hero is dragged; bound on the prefab.
        public GameObject goEffect;
        private RectTransform rect;
        private int heroID;
        // Index of the team the hero is shown in.
        private int select;
        // False while the team is marching, which blocks the drag.
        private bool isResponse;
        private Vector3 _oldPos;
        void Awake()
        {
            rect = this.gameObject.GetComponent<RectTransform>();
        }

        public void InitInfo(int _heroID, int _select)
        {
            heroID = _heroID;
            select = _select;
        }

        public void OnBeginDrag(PointerEventData eventData)
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, null);

            var battle = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(select);

            isResponse = battle.IsMarchingFree();
            if (!isResponse)
            {
                var tip = SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance;
                tip.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(battle.GetMarchingStatusTip()));
                // isResponse stays false, so OnDrag and OnEndDrag ignore the rest of this drag.
                return;
            }

            goEffect.SetActive(true);

            // The last sibling draws over the other items under the same parent, keeping the
            // dragged item on top.
            this.transform.SetAsLastSibling();
            // Saved so OnEndDrag can return the item to where it started, whatever the drop did.
            _oldPos = this.transform.position;

            GUIWndTeamEdit editor = SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance;
            editor.DragHeroID = heroID;
            // Reset here so only a drop during this drag can make OnEndDrag hide the item.
            editor.DragRefresh = false;
        }

        public void OnEndDrag(PointerEventData eventData)
        {
            if (!isResponse)
            {
                return;
            }

            this.transform.position = _oldPos;

            GUIWndTeamEdit editor = SLGBasicUIWnd<GUIWndTeamEdit, GUIMonoTeamEdit>.instance;
            // Hidden when the drop set DragRefresh after requesting an exchange; otherwise shown
            // again at its old place.
            this.transform.gameObject.SetActive(!editor.DragRefresh);
            // The drop, if any, has already read the ID, so the drag is over.
            editor.DragHeroID = 0;

            goEffect.SetActive(false);
        }

        public void OnDrag(PointerEventData eventData)
        {
            if (!isResponse)
            {
                return;
            }

            SetDraggedPosition(eventData);
        }

        void SetDraggedPosition(PointerEventData eventData)
        {
            Vector3 globalMousePos;
            // If the pointer ray misses the rect's plane, the item stays where it last was for
            // this frame.
            if (RectTransformUtility.ScreenPointToWorldPointInRectangle(rect, eventData.position, eventData.pressEventCamera, out globalMousePos))
            {
                rect.position = globalMousePos;
            }
        }
    }
}
