/*
 * Coordinate entry window that moves the world-map camera to a typed X/Y tile. Each input field
 * accepts only text that WorldMapMgr.ValidateCoordinate allows. A field keeps the last accepted
 * string, and a rejected edit puts that string back. lbl_PosX/lbl_PosY hold the current tile
 * coordinate that SetCoordinate writes; the Goto button uses them for any axis whose input is not
 * valid. When the minimap is open, closing both windows waits until the camera has moved and then
 * one more frame.
 */
using GarvaFen;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndInputCoordinates : SLGBasicUIWnd<GUIWndInputCoordinates, GUIMonoInputCoordinates>
    {
        // 构造函数
        public GUIWndInputCoordinates() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath { get { return GUIMonoInputCoordinates.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoInputCoordinates.objName; } }
        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnGoto, OnClickGoto);
            if (null != wnd.inputX)
            {
                // Number-pad keyboard type only affects on-screen keyboards; the change listeners
                // below still validate every edit.
                wnd.inputX.keyboardType = TouchScreenKeyboardType.NumberPad;
                wnd.inputX.onValueChanged.AddListener(OnChangeInputX);
                lastInputX = string.Empty;
            }
            if (null != wnd.inputY)
            {
                wnd.inputY.keyboardType = TouchScreenKeyboardType.NumberPad;
                wnd.inputY.onValueChanged.AddListener(OnChangeInputY);
                lastInputY = string.Empty;
            }
        }

        protected override void _onShowWnd()
        {
            //添加UIfalse SLGGraphicRaycaster组件 解决背景图响应点击事件
            SetSLGGraphicRaycaster(wnd.goBg);
        }

        protected override void _onHideWnd()
        {
            // Removes the raycaster that _onShowWnd added to goBg, so each show is paired with one
            // removal.
            DelSLGGraphicRaycaster();
        }

        protected override void _onReset() { }
        protected override void _onDiscard()
        {
        }
        private void OnClickGoto(GameObject _go)
        {
            // Requires both input fields and both labels; otherwise the click does nothing.
            if (null == wnd.inputX || null == wnd.inputY || null == wnd.lbl_PosX || null == wnd.lbl_PosY) return;
            int posX = 0;
            int posY = 0;
            // Each axis is handled separately. A valid typed X is used even when the typed Y is
            // not; in that case Y falls back to the current tile's label.
            if (Singleton<WorldMapMgr>.instance.ValidateCoordinate(wnd.inputX.text))
            {
                // The TryParse result is ignored, so text that does not parse as an int gives 0
                // for that axis.
                int.TryParse(wnd.inputX.text, out posX);
            }
            else
            {
                int.TryParse(wnd.lbl_PosX.text, out posX);
            }
            if (Singleton<WorldMapMgr>.instance.ValidateCoordinate(wnd.inputY.text))
            {
                int.TryParse(wnd.inputY.text, out posY);
            }
            else
            {
                int.TryParse(wnd.lbl_PosY.text, out posY);
            }
            // Inputs are cleared before moving. lastInputX/lastInputY are not reset because the
            // change handlers ignore empty strings.
            ALUGUICommon.setLabelTxt(wnd.inputX, string.Empty);
            ALUGUICommon.setLabelTxt(wnd.inputY, string.Empty);
            Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(posX, posY), true, true, false, 1);
            if (SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow)
            {
                // When the minimap is open, closing is deferred to the camera's after-move
                // callback. The callback installs a new WorldMapInputListener, then on the next
                // frame clears afterMiniMap and hides this window and the minimap.
                Singleton<WorldMapMgr>.instance.afterMoveCamera = () =>
                {
                    Singleton<WCGInputListener>.instance.currentInput = null;
                    Singleton<WCGInputListener>.instance.currentInput = new WorldMapInputListener();
                    ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
                    {
                        Singleton<WorldMapCameraControl>.instance.afterMiniMap = false;
                        hideWnd();
                        SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.hideWnd(null);
                    }));
                };
            }
            else
            {
                hideWnd();
            }
        }

        // 輸入X座標, 檢查合法性
        private void OnChangeInputX(string _str)
        {
            // Empty text is ignored, so clearing the field keeps lastInputX. Equal text is also
            // ignored, which stops the loop if writing the field back raises this event again.
            if (string.IsNullOrEmpty(_str) || _str.Equals(lastInputX)) return;
            if (Singleton<WorldMapMgr>.instance.ValidateCoordinate(_str))
            {
                ALUGUICommon.setLabelTxt(wnd.inputX, _str);
            }
            else
            {
                // A string that ValidateCoordinate rejects is replaced by the last accepted one.
                // For example, with last value "12", a rejected edit shows "12" again and
                // lastInputX stays unchanged.
                ALUGUICommon.setLabelTxt(wnd.inputX, lastInputX);
                return;
            }

            lastInputX = _str;
        }
        // 輸入Y座標, 檢查合法性
        private void OnChangeInputY(string _str)
        {
            if (string.IsNullOrEmpty(_str) || _str.Equals(lastInputY)) return;
            if (Singleton<WorldMapMgr>.instance.ValidateCoordinate(_str))
            {
                ALUGUICommon.setLabelTxt(wnd.inputY, _str);
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.inputY, lastInputY);
                return;
            }
            lastInputY = _str;
        }

        // 利用外部資訊, 將 "當前" 地塊座標, 更新到 UI
        public void SetCoordinate(string _posX, string _posY)
        {
            ALUGUICommon.setLabelTxt(wnd.lbl_PosX, _posX);
            ALUGUICommon.setLabelTxt(wnd.lbl_PosY, _posY);
        }

        //恢复世界地图输入, 下一帧关闭本界面和小地图
        void hmz()
        {
            Singleton<WCGInputListener>.instance.currentInput = null;
            Singleton<WCGInputListener>.instance.currentInput = new WorldMapInputListener();
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
            {
                Singleton<WorldMapCameraControl>.instance.afterMiniMap = false;
                hideWnd();
                SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.hideWnd(null);
            }));
        }

        /// <summary>
        /// The same steps as the next-frame task queued in hmz, run at once without restoring the
        /// input listener.
        /// </summary>
        void hna()
        {
            Singleton<WorldMapCameraControl>.instance.afterMiniMap = false;
            hideWnd();
            SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.hideWnd(null);
        }
    }
}
