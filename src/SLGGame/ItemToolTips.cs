/*
 * Places tooltip and popup rectangles next to the element that opened them, then keeps them on
 * screen. Each entry point finds or receives the rectangle to move. AnchorTo puts one of its sides
 * against the chosen side of the anchor, using GetRelativeUGUISide and GetBoundsOffset. SetUIArea
 * then shifts it back by any overhang past a screen-sized area that is scaled to canvas reference
 * units and centered on the origin. Item, skill and city-skill tips share one tooltip window,
 * which is filled before placement; hero items use a card details window that is placed from its
 * open callback.
 */
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Reached through Singleton and has no fields of its own; every placement is worked out from
    /// the current screen and canvas at call time.
    /// </summary>
    public class ItemToolTips : Singleton<ItemToolTips>
    {
        public ItemToolTips() : base() { }

        /// <summary>
        /// Places _rt so that its side opposite _pivot touches the _pivot side of _parent, then
        /// clamps it to the screen. All bounds are measured relative to the top layer canvas.
        /// </summary>
        private void SetTipsPos(GameObject _parent, UGUISide _pivot, RectTransform _rt)
        {
            var area = new Rect(-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);
            var transform = WCGGame.instance.mainCamera.getLayerCanvas(GarvaFen.EALUIWndLayer.TOP).transform;

            var canvasScaler = WCGGame.instance.mainCamera.fullCanvas.GetComponent<CanvasScaler>();
            // Factor from screen pixels to canvas reference units. It uses the height only when
            // the scaler matches height fully, and the width for every other match value. A
            // 1920x1080 reference on a 3840x2160 screen matching height gives 0.5, so the area
            // becomes (-960,-540,1920,1080).
            float width = 1f == canvasScaler.matchWidthOrHeight ? canvasScaler.referenceResolution.y / Screen.height : canvasScaler.referenceResolution.x / Screen.width;

            area = new Rect(area.x * width, area.y * width, area.width * width, area.height * width);

            var parent = _rt;

            AnchorTo(parent, GetRelativeUGUISide(_pivot), _parent.GetComponent<RectTransform>(), _pivot, transform);
            SetUIArea(parent, parent, area, transform);
        }

        public void ShowItemTips(GameObject _parent, UGUISide _pivot, ItemInfo _info)
        {
            GameObject tips_pivot = null;

            // The tip's anchor object depends on the button's look. With no Button, it is the
            // first active object named Img_BG in _parent or its children, or null when there is
            // none. With a colour-tint Button, it is the target graphic; with any other
            // transition, the button itself.
            var button = _parent.GetComponent<Button>();
            if (null == button)
            {
                foreach (var child in _parent.GetComponentsInChildren<Transform>())
                {
	                var name = child.gameObject.name;
	                if (name == "Img_BG")
                    {
	                    tips_pivot = child.gameObject;
                        break;
                    }
                }
            }
            else if (button.transition == Selectable.Transition.ColorTint)
            {
                tips_pivot = button.targetGraphic.gameObject;
            }
            else
            {
                tips_pivot = button.gameObject;
            }

            // The content is read right after OpenWnd, so placement expects the window and its
            // itemMono to exist when OpenWnd returns. The parent of that content is the rect that
            // gets moved.
            SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.OpenWnd(_info, tips_pivot);
            var itemContent = SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.wnd.itemMono.gameObject;

            var content_parent = itemContent.transform.parent;
            SetTipsPos(_parent, _pivot, content_parent.GetComponent<RectTransform>());
        }

        /// <summary>
        /// Same anchor choice and placement as the ItemInfo overload, but opens the tooltip for a
        /// skill level.
        /// </summary>
        public void ShowItemTips(GameObject _parent, UGUISide _pivot, SLGGame.RefData.SkillLevel _skillLevel)
        {
            GameObject tips_pivot = null;

            var button = _parent.GetComponent<Button>();
            if (null == button)
            {
                foreach (var child in _parent.GetComponentsInChildren<Transform>())
                {
                    var name = child.gameObject.name;
                    if (name == "Img_BG")
                    {
                        tips_pivot = child.gameObject;
                        break;
                    }
                }
            }
            else if (button.transition == Selectable.Transition.ColorTint)
            {
                tips_pivot = button.targetGraphic.gameObject;
            }
            else
            {
                tips_pivot = button.gameObject;
            }

            SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.OpenWnd(_skillLevel, tips_pivot);
            var itemContent = SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.wnd.itemMono.gameObject;

            var content_parent = itemContent.transform.parent;
            SetTipsPos(_parent, _pivot, content_parent.GetComponent<RectTransform>());
        }

        /// <summary>
        /// Same anchor choice and placement again, but fills the tooltip through
        /// OpenCitySkillDetailWnd from a science id and a level.
        /// </summary>
        public void ShowCitySkillTips(GameObject _parent, UGUISide _pivot, int _scienceID,int _level)
        {
            GameObject tips_pivot = null;

            var button = _parent.GetComponent<Button>();
            if (null == button)
            {
                foreach (var child in _parent.GetComponentsInChildren<Transform>())
                {
                    var name = child.gameObject.name;
                    if (name == "Img_BG")
                    {
                        tips_pivot = child.gameObject;
                        break;
                    }
                }
            }
            else if (button.transition == Selectable.Transition.ColorTint)
            {
                tips_pivot = button.targetGraphic.gameObject;
            }
            else
            {
                tips_pivot = button.gameObject;
            }

            SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.OpenCitySkillDetailWnd(_scienceID,_level,tips_pivot);
            var itemContent = SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.wnd.itemMono.gameObject;

            var content_parent = itemContent.transform.parent;
            SetTipsPos(_parent, _pivot, content_parent.GetComponent<RectTransform>());
        }

        /// <summary>
        /// Opens the card details window with no anchor object. Positioning happens only in the
        /// completion callback, which moves the grandparent of monoItem.
        /// </summary>
        public void ShowItemTips(GameObject _parent, UGUISide _pivot, int _itemID)
        {
            GameObject tips_pivot = null;
            SLGBasicUIWnd<GUIWndCardDetails, GUIMonoCardDetails>.instance.OpenWindow
                (_itemID,tips_pivot,()=> {
                    var itemContent = SLGBasicUIWnd<GUIWndCardDetails, GUIMonoCardDetails>.instance.wnd.monoItem.gameObject;

                    var content_parent = itemContent.transform.parent.parent;
                    SetTipsPos(_parent, _pivot, content_parent.GetComponent<RectTransform>());
                });

        }

        /// <summary>
        /// Places a rect that is already shown, without opening any window.
        /// </summary>
        public void ShowGenealTips(GameObject _parent, UGUISide _pivot,RectTransform _rt) {
            SetTipsPos(_parent, _pivot, _rt);
        }

        /// <summary>
        /// Anchors the parent of rectTransform to tarRectTransform on the normal layer canvas.
        /// Unless _center is set, the parent's world x is then moved to the current touch point,
        /// keeping the height given by anchoring. Finally the parent is shifted so that
        /// rectTransform stays on screen.
        /// </summary>
        public void ShowPopupWnd(RectTransform rectTransform, RectTransform tarRectTransform, UGUISide _pivot, bool _center = false)
        {
            RectTransform parent = rectTransform.parent.GetComponent<RectTransform>();

            var area = new Rect(-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);

            var canvas = WCGGame.instance.mainCamera.getLayerCanvas(GarvaFen.EALUIWndLayer.NORMAL);

            var canvasScaler = WCGGame.instance.mainCamera.fullCanvas.GetComponent<CanvasScaler>();
            float width = 1f == canvasScaler.matchWidthOrHeight ? canvasScaler.referenceResolution.y / Screen.height : canvasScaler.referenceResolution.x / Screen.width;
            area = new Rect(area.x * width, area.y * width, area.width * width, area.height * width);

            // 锚点到目标
            AnchorTo(parent, GetRelativeUGUISide(_pivot), tarRectTransform, _pivot, canvas.transform);

            // 居中旗帜
            if (!_center) {
                var touch = WCGInputListener.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
                var worldPos = WCGGame.instance.mainCamera.uiCamera.ScreenToWorldPoint(touch.pos);
                var oldPos = parent.transform.position;

                parent.transform.position = new Vector3(worldPos.x, oldPos.y, oldPos.z);
            }
            
            // The parent is what moves, but rectTransform is what gets measured, so the child is
            // the part kept inside the area.
            SetUIArea(parent, rectTransform, area, canvas.transform);
        }

        /// <summary>
        /// Puts the parent at the touch point, converted to local coordinates of the normal layer
        /// canvas. If the conversion fails, the parent stays where it was; either way it is then
        /// clamped to the screen area.
        /// </summary>
        public void ShowPopupWnd(RectTransform rectTransform)
        {
            Vector2 localPos;
            RectTransform parent = rectTransform.parent.GetComponent<RectTransform>();

            var canvas = WCGGame.instance.mainCamera.getLayerCanvas(GarvaFen.EALUIWndLayer.NORMAL);
            var touch = WCGInputListener.instance.GetTouch(GarvaFen.EALGUIOpButtonType.OP_BTN);
            if (RectTransformUtility.ScreenPointToLocalPointInRectangle(canvas.GetComponent<RectTransform>(), touch.pos, canvas.worldCamera, out localPos))
            {
                parent.anchoredPosition = localPos;
            }

            var area = new Rect(-Screen.width / 2, -Screen.height / 2, Screen.width, Screen.height);

            var canvasScaler = WCGGame.instance.mainCamera.fullCanvas.GetComponent<CanvasScaler>();
            float width = 1f == canvasScaler.matchWidthOrHeight ? canvasScaler.referenceResolution.y / Screen.height : canvasScaler.referenceResolution.x / Screen.width;
            area = new Rect(area.x * width, area.y * width, area.width * width, area.height * width);
            SetUIArea(parent, rectTransform, area, canvas.transform);
        }

        /// <summary>
        /// Hides only the item tooltip window; the card details window opened by the int overload
        /// is not touched here.
        /// </summary>
        public void HideItemTips()
        {
            SLGBasicUIWnd<GUIWndItemToolTip, GUIMonoItemToolTip>.instance.hideWnd();
        }

        /// <summary>
        /// Moves src so that its srcSide point lands on tar's tarSide point. Tar's center minus
        /// tar's side offset gives that point, and adding src's own offset turns it into src's
        /// center. With tarSide Top and srcSide Bottom, src sits centered above tar, touching its
        /// top edge.
        /// </summary>
        public void AnchorTo(RectTransform src, UGUISide srcSide, RectTransform tar, UGUISide tarSide, Transform canvas)
        {
            // There is nothing to align with a missing target or with itself.
            if (null == tar || tar == src)
                return;

            var bounds1 = RectTransformUtility.CalculateRelativeRectTransformBounds(canvas, src);
            var bounds2 = RectTransformUtility.CalculateRelativeRectTransformBounds(canvas, tar);

            var offset1 = GetBoundsOffset(bounds1, srcSide);
            var offset2 = GetBoundsOffset(bounds2, tarSide);

            Vector2 center = bounds2.center;

            src.anchoredPosition = center - offset2 + offset1;
        }

        /// <summary>
        /// Compares target's bounds with area on each axis and moves parentTarget by the overhang.
        /// It fixes at most one side per axis, checking left before right and bottom before top.
        /// Returns true when any move was made.
        /// </summary>
        public bool SetUIArea(RectTransform parentTarget, RectTransform target, Rect area, Transform canvas)
        {
            var bounds = RectTransformUtility.CalculateRelativeRectTransformBounds(canvas, target);

            var offset = new Vector2();

            // The right and top limits are area.width/2 and area.height/2, which match the area's
            // far edges because the callers build the area centered on the origin. With limits
            // -960..960, a right edge at 1000 shifts by -40.
            if (bounds.center.x - bounds.extents.x < area.x)
                offset.x += Mathf.Abs((bounds.center.x - bounds.extents.x) - area.x);
            else if (bounds.center.x + bounds.extents.x > area.width / 2f)
                offset.x -= Mathf.Abs((bounds.center.x + bounds.extents.x) - area.width / 2f);

            if (bounds.center.y - bounds.extents.y < area.y)
                offset.y += Mathf.Abs((bounds.center.y - bounds.extents.y) - area.y);
            else if (bounds.center.y + bounds.extents.y > area.height / 2f)
                offset.y -= Mathf.Abs((bounds.center.y + bounds.extents.y) - area.height / 2f);

            // Moving the parent carries target with it, which is why target and parentTarget may
            // be different rects.
            parentTarget.anchoredPosition += offset;

            return offset != default(Vector2);
        }

        /// <summary>
        /// Returns the vector from the named side or corner of bounds to its center: Bottom gives
        /// (0, extents.y) and TopRight gives (-extents.x, -extents.y). Center and unknown values
        /// give zero.
        /// </summary>
        public Vector2 GetBoundsOffset(Bounds bounds, UGUISide side)
        {
            var offset = Vector2.zero;

            switch (side)
            {
                case UGUISide.Bottom:
                    offset.y = bounds.extents.y;
                    break;
                case UGUISide.BottomLeft:
                    offset.x = bounds.extents.x;
                    offset.y = bounds.extents.y;
                    break;
                case UGUISide.BottomRight:
                    offset.x = -bounds.extents.x;
                    offset.y = bounds.extents.y;
                    break;
                case UGUISide.Left:
                    offset.x = bounds.extents.x;
                    break;
                case UGUISide.Center:
                default:
                    break;
                case UGUISide.Right:
                    offset.x = -bounds.extents.x;
                    break;
                case UGUISide.Top:
                    offset.y = -bounds.extents.y;
                    break;
                case UGUISide.TopLeft:
                    offset.x = bounds.extents.x;
                    offset.y = -bounds.extents.y;
                    break;
                case UGUISide.TopRight:
                    offset.x = - bounds.extents.x;
                    offset.y = - bounds.extents.y;
                    break;
            }

            return offset;
        }

        /// <summary>
        /// Mirrors a side through the center, for example BottomLeft to TopRight, so that the moved
        /// rect and its anchor meet face to face. Center and unknown values stay Center.
        /// </summary>
        public UGUISide GetRelativeUGUISide(UGUISide side)
        {
            var other = UGUISide.Center;

            switch (side)
            {
                case UGUISide.Bottom:
                    other = UGUISide.Top;
                    break;
                case UGUISide.BottomLeft:
                    other = UGUISide.TopRight;
                    break;
                case UGUISide.BottomRight:
                    other = UGUISide.TopLeft;
                    break;
                case UGUISide.Left:
                    other = UGUISide.Right;
                    break;
                case UGUISide.Center:
                default:
                    break;
                case UGUISide.Right:
                    other = UGUISide.Left;
                    break;
                case UGUISide.Top:
                    other = UGUISide.Bottom;
                    break;
                case UGUISide.TopLeft:
                    other = UGUISide.BottomRight;
                    break;
                case UGUISide.TopRight:
                    other = UGUISide.BottomLeft;
                    break;
            }

            return other;
        }

        /// <summary>
        /// Hero, hero card and hero card shard items show card details by item id; all other items
        /// show the item tooltip. Both are placed above the select button.
        /// </summary>
        public void ShowItemDetail(GUIWndBackpackItem _item)
        {
            if (_item.ItemData.itemRef.ItemType == RefData.EnumItemType.Hero || _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCard || _item.ItemData.itemRef.ItemType == RefData.EnumItemType.HeroCardShard)
                ItemToolTips.instance.ShowItemTips(_item.wnd.btnSelect, UGUISide.Top, _item.ItemData.itemRef.Id);
            else
                ItemToolTips.instance.ShowItemTips(_item.wnd.btnSelect, UGUISide.Top, _item.ItemData);
        }
    }
}
