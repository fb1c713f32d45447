/*
 * Lists the item sources for an artifact access entry in a normal-layer window. OpenWnd records
 * the entry id and shows the window. Each show, and each UPDATE_NOTICE message while the window is
 * shown, reloads the entry and passes its id list to the container view. The handler is registered
 * on show and unregistered on hide, so refreshes happen only while the window is visible.
 */
using System.Collections.Generic;
using SLGGame.RefData;
using GarvaFen;
using DG.Tweening;
using Spine.Unity;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGeneralResBundleUse : SLGBasicUIWnd<GUIWndGeneralResBundleUse, GUIMonoGeneralResBundleUse>
    {
        public GUIWndGeneralResBundleUse() : base(EALUIWndLayer.NORMAL)
        {
            // One list is reused across refreshes and cleared before each fill.
            produceIdList = new List<int>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoGeneralResBundleUse.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoGeneralResBundleUse.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            // Without a container the window still opens, but RefreshWnd does nothing.
            if (null != wnd.monoContainer)
            {
                wndContainer = new GUIWndResBundleUseContainer(wnd.monoContainer);
            }
           
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefreshWnd();

            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateNotice);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_NOTICE, OnUpdateNotice);
        }

        protected override void _onReset()
        {
            if (wndContainer != null)
            {
                wndContainer.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (wndContainer != null)
            {
                wndContainer.discard();
            }
            wndContainer = null;
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        public void OpenWnd(int _refID)
        {
            // refID must be set before showWnd because _onShowWnd refreshes from it straight away.
            refID = _refID;
            showWnd();
        }

        private void OnUpdateNotice(object _objs)
        {
            RefreshWnd();
        }

        private void RefreshWnd()
        {
            if (wndContainer != null)
            {
                SLGGame.RefData.ArtifactAccessDoc _doc = ArtifactAccessDocTable.ArtifactAccessDocsByKey(refID);
                // Only Item access is listed. Ids 0 through AcessIdListLength-1 are copied in
                // order, so a length of 3 passes a three-element list to the container.
                if (_doc.Access == EnumArtifactAccess.Item)
                {
                    produceIdList.Clear();
                    for (int i = 0; i < _doc.AcessIdListLength; i++)
                    {
                        produceIdList.Add(_doc.AcessIdList(i));
                    }
                    wndContainer.RefreshItem(produceIdList);
                }
                else
                {
                    Debug.LogError("TODO:活动开启则跳转，未开启还是显示本窗口");
                }
            }
        }
    }
}
