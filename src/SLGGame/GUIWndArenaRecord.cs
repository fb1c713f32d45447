/*
 * Pop-up window on the ADDITION layer that lists arena battle records in a GUIWndArenaRecordGrid.
 * The grid is created on window init, together with the close button wiring. Each time the window
 * is shown, the grid is shown and reloaded from ArenaMgr's RecordList, so the list reflects that
 * data at show time. Hide, reset and discard are passed on to the grid, and discard also drops it.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public class GUIWndArenaRecord : SLGBasicUIWnd<GUIWndArenaRecord, GUIMonoArenaRecord>
    {
        private GUIWndArenaRecordGrid recordGrid;

        public GUIWndArenaRecord() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoArenaRecord.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoArenaRecord.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        //--------------------------delegate
        protected override void _onDiscard()
        {
            if (null != recordGrid)
            {
                recordGrid.discard();
            }
            recordGrid = null;
        }

        protected override void _onHideWnd()
        {
            if (null != recordGrid)
            {
                recordGrid.hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (null != recordGrid)
            {
                recordGrid.resetWnd();
            }
        }

        protected override void _onShowWnd()
        {
            if (null != recordGrid)
            {
                recordGrid.showWnd();
                // The list is reloaded on every show, not only at init, so records added while the
                // window was hidden appear when it reopens.
                recordGrid.RefreshListData(Singleton<ArenaMgr>.instance.RecordList);
            }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }
            
            ALUGUICommon.combineBtnClick(wnd.closeBtn, OnClickCloseBtn);
            recordGrid = new GUIWndArenaRecordGrid(wnd.recordGrid);
        }

        //---------------------------------
        private void OnClickCloseBtn(GameObject _go)
        {
            hideWnd();
        }

       
    }
}
