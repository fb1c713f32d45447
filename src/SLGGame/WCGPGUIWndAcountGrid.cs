/*
 * Shows a list of accounts as grid items on the notice layer and reports choices back through two
 * optional callbacks. A caller sets onSelectAccount and onAccountOp, then passes the account list
 * to setAccountList, which sizes the grid; _refreshItemwnd fills each item from the stored list.
 * The trigger methods forward to the callbacks and do nothing while no callback is set.
 */
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class
        WCGPGUIWndAcountGrid : _AALUGUIBasicGridWnd<WCGPGUIMonoAcountGridItem, WCGPGUIMonoAcountGrid,
            WCGPGUIWndAcountGridItem>
    {
        //===============================
        // Constructor
        static WCGPGUIWndAcountGrid()
        {
            // The shared instance is built when the type is first used; the instance getter
            // rebuilds it if the field was cleared.
            _g_instance = new WCGPGUIWndAcountGrid();
        }

        protected WCGPGUIWndAcountGrid()
            : base(EALUIWndLayer.NOTICE)
        {
            _m_dOnSelectAccount = null;
            _m_dOnAccountOp = null;
            _m_lAcountList = null;
        }

        public static WCGPGUIWndAcountGrid instance
        {
            get
            {
                if (_g_instance == null)
                {
                    _g_instance = new WCGPGUIWndAcountGrid();
                }

                return _g_instance;
            }
        }

        //===============================
        // property
        public System.Action<string> onSelectAccount
        {
            get { return _m_dOnSelectAccount; }
            set { _m_dOnSelectAccount = value; }
        }

        public System.Action onAccountOp
        {
            get { return _m_dOnAccountOp; }
            set { _m_dOnAccountOp = value; }
        }

        //===============================
        // override _ATALBasicUIWnd
        protected override string _monoAssetPath
        {
            get { return WCGPGUIMonoAcountGrid.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return WCGPGUIMonoAcountGrid.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return WCGPlatResCore.instance; }
        }

        //===============================
        // override _ATALBasicUIWndContainer
        protected override WCGPGUIWndAcountGridItem _createItemWnd(WCGPGUIMonoAcountGridItem _itemMono)
        {
            return new WCGPGUIWndAcountGridItem(_itemMono);
        }

        protected override void _onDiscard()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onAfterOpen()
        {
        }

        protected override void _onWndInitDone()
        {
        }

        /// <summary>
        /// Indexes past the end of the account list show the placeholder "--" instead of an account
        /// name.
        /// </summary>
        protected override void _refreshItemwnd(WCGPGUIWndAcountGridItem _itemMono, int _itemIdx)
        {
            if (_itemIdx >= _m_lAcountList.Count)
            {
                _itemMono.setAccount("--");
                return;
            }

            string _account = _m_lAcountList[_itemIdx].userName;
            _itemMono.setAccount(_account);
        }

        //===============================
        // Controll method
        public void setAccountList(List<WCGAccountInfo> _acountList)
        {
            // Keeps a reference to the caller's list, not a copy. A null list empties the grid,
            // and later changes to the list only change the item count after another call here.
            _m_lAcountList = _acountList;
            if (null == _m_lAcountList)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lAcountList.Count);
            }
        }

        /// <summary>
        /// Forwards the chosen account name to the select callback; with no callback set, the call
        /// is ignored.
        /// </summary>
        public void triggerSelectAccount(string _account)
        {
            if (null == _m_dOnSelectAccount)
            {
                return;
            }

            _m_dOnSelectAccount(_account);
        }

        public void triggerAccountOp()
        {
            if (null == _m_dOnAccountOp)
            {
                return;
            }

            _m_dOnAccountOp();
        }
    }
}
