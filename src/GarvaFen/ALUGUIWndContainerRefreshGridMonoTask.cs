/*
 * A task whose deal method forces a layout group's rect to rebuild at once, then sets that rect's
 * height or width to the preferred size the layout reports. It does nothing when the group has
 * been destroyed or when its transform is not a RectTransform.
 */
using UnityEngine;
using UnityEngine.UI;

namespace GarvaFen
{
    /// <summary>
    /// Sizes a container's rect to its layout's preferred size along one axis, a frame after its
    /// items were added.
    /// </summary>
    public class ALUGUIWndContainerRefreshGridMonoTask : _IALBaseMonoTask
    {
        private LayoutGroup _m_lgContainer;
        private GridLayoutGroup.Axis _m_aAxis;

        public ALUGUIWndContainerRefreshGridMonoTask(LayoutGroup _container, GridLayoutGroup.Axis _axis)
        {
            _m_lgContainer = _container;
            _m_aAxis = _axis;
        }

        public void deal()
        {
            if (null == _m_lgContainer)
                return;

            RectTransform rect = _m_lgContainer.transform as RectTransform;
            if (null == rect)
                return;

            // The rebuild comes first so that the preferred size read below counts children added
            // since the last layout pass.
            LayoutRebuilder.ForceRebuildLayoutImmediate(rect);
            // Vertical sets the height; any other axis value sets the width.
            if (_m_aAxis == GridLayoutGroup.Axis.Vertical)
                rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Vertical, LayoutUtility.GetPreferredHeight(rect));
            else
                rect.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, LayoutUtility.GetPreferredWidth(rect));
        }
    }
}
