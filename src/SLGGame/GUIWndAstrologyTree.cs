/*
 * Top-level window on the NORMAL layer showing a set of astrology items. At init it wraps each
 * mono in wnd.monoItemlist in a GUIWndAstrologyItem and subscribes to REFRESH_ASTROLOGY_CALLBACK.
 * InitWnd re-shows and re-initialises every item, and it runs on each show and on each refresh
 * message. Discard releases the items, empties the list and unsubscribes.
 */
using System.Collections.Generic;
using ALSLG;
using GarvaFen;
using UnityEngine;
using SLGGame.RefData;
namespace SLGGame
{
    public partial class GUIWndAstrologyTree : SLGBasicUIWnd<GUIWndAstrologyTree, GUIMonoAstrologyTree>
    {
        public GUIWndAstrologyTree() : base( EALUIWndLayer.NORMAL )
        {
            winItemList = new List<GUIWndAstrologyItem>();
        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoAstrologyTree.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoAstrologyTree.objName; }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if ( null == wnd )
            {
                return;
            }
            // Creates one wrapper per mono item, in the same order as the mono list.
            for ( int i = 0; i < wnd.monoItemlist.Count; i++ )
            {
                var node = wnd.monoItemlist[ i ];
                var _item = new GUIWndAstrologyItem( node );
                winItemList.Add( _item );
            }
            ALUGUICommon.combineBtnClick( wnd.closeBtn, _onClickCloseBtn );
            // The subscription is made at init rather than on show, so refresh messages still
            // reach InitWnd while the window is hidden until _onDiscard removes it.
            SlgMsgSend.RegisterMsg( SlgMsgType.REFRESH_ASTROLOGY_CALLBACK, _RefreshCallBack );
        }

        protected override void _onShowWnd()
        {
            InitWnd();
        }

        protected override void _onHideWnd()
        {
        }
        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            for ( int i = 0; i < winItemList.Count; i++ )
            {
                GUIWndAstrologyItem node = winItemList[ i ];
                node.discard();
            }
            winItemList.Clear();
            SlgMsgSend.UnregisterMsg( SlgMsgType.REFRESH_ASTROLOGY_CALLBACK, _RefreshCallBack );
        }

        private void InitWnd()
        {
            for ( int i = 0; i < winItemList.Count; i++ )
            {
                GUIWndAstrologyItem node = winItemList[ i ];
                // Each item is shown before Init fills it.
                node.showWnd();
                node.Init();
            }
        }

        private void _onClickCloseBtn( GameObject go )
        {
            hideWnd();
        }

        private void _RefreshCallBack( object _objs )
        {
            InitWnd();
        }

     
    }
}
