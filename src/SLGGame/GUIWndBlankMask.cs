/*
 * Keeps a full-screen blank mask on the top layer while any caller still needs it, using a counter
 * shared by OpenWindow and CloseWindow.
 */
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndBlankMask : SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>
    {
        public GUIWndBlankMask() : base(EALUIWndLayer.TOP)
        {
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoBlankMask.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoBlankMask.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
        }

        protected override void _onShowWnd()
        {
            wnd.transform.SetAsLastSibling();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        /// <summary>
        /// A plain CloseWindow removes one from count, never going below zero, and the mask hides
        /// only at zero. For example, two OpenWindow() calls give 2, the first CloseWindow() leaves
        /// 1 and the mask stays, and the second hides it. CloseWindow(true) zeroes the count and
        /// hides at once.
        /// </summary>
        public void CloseWindow(bool _complete = false)
        {
            if (_complete)
            {
                count = 0;
            }
            else if (count > 0)
            {
                count--;
            }
            if (!IsShow || count > 0)
            {
                return;
            }
            hideWnd();
        }

        public void OpenWindow(bool _active = false)
        {
            // With _active the mask shows without counting, so a single plain CloseWindow() while
            // count is 0 hides it.
            if (!_active)
            {
                count++;
            }
            if (!IsShow && (_active || count > 0))
            {
                showWnd();
            }
        }
    }
}
