/*
 * Image carousel: it shows one object of wnd.goTextureList at a time and pages with left and right
 * buttons. The index field is the single piece of state. OpenWnd resets it to 0 before showing,
 * the arrow handlers move it within 0 to Count-1, and SetTexture applies it to the images and
 * arrows.
 */
using GarvaFen;
using SLGGame;
using SLGGame.RefData;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

namespace SLGGame
{
    public partial class GUIWndCityTeaching : SLGBasicUIWnd<GUIWndCityTeaching, GUIMonoCityTeaching>
    {
        public GUIWndCityTeaching() : base(GarvaFen.EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoCityTeaching.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoCityTeaching.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            // With an empty or missing list, init logs and returns before wiring any button, so
            // even the close button stays unbound.
            if (wnd.goTextureList == null || wnd.goTextureList.Count == 0)
            {
                Debug.LogError("goTextureList 图片列表为空");
                return;
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnLeft, OnClickLeft);
            ALUGUICommon.combineBtnClick(wnd.btnRight, OnClickRight);
        }

        protected override void _onShowWnd()
        {
            SetTexture();
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset() { }

        protected override void _onDiscard()
        { }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickLeft(GameObject _go)
        {
            // This guard keeps the index at 0 or above, although SetTexture also hides this button
            // at the first image.
            if (index == 0)
            {
                return;
            }

            index--;
            SetTexture();
        }

        private void OnClickRight(GameObject _go)
        {
            // This keeps the index at Count-1 or below. For example, with 3 images a click at
            // index 2 does nothing.
            if (index == (wnd.goTextureList.Count - 1))
            {
                return;
            }

            index++;
            SetTexture();
        }

        public void OpenWnd()
        {
            // The index is reset before showWnd because _onShowWnd calls SetTexture, which reads
            // it.
            index = 0;
            showWnd();
        }

        /// <summary>
        /// 显示索引对应的图片, 并刷新左右按钮
        /// </summary>
        private void SetTexture()
        {
            for (int i = 0; i < wnd.goTextureList.Count; i++)
            {
                // Exactly one image is active, the one whose position equals index.
                ALUGUICommon.setGameObjEnable(wnd.goTextureList[i], index == i);
            }

            ALUGUICommon.setGameObjEnable(wnd.btnLeft, index != 0);
            // With 3 images, index 0 hides the left arrow and index 2 hides the right arrow; a
            // single image hides both.
            ALUGUICommon.setGameObjEnable(wnd.btnRight, index != (wnd.goTextureList.Count - 1));
        }
    }
}
