/*
 * A popup on the ADDITION layer that shows one halo's details. ShowWnd opens the window, fills the
 * team halo grid with the active halo ids, and loads halo 1. While shown, the window listens for
 * UPDATE_HALO_SELECTCHG from clicked halo cells and redraws the icon, name, description and
 * attribute rows for the chosen HaloDoc. One attribute sub-window is made per mono row in
 * _onWndInitDone, so RefreshInfo indexes both lists with the same i.
 */
using GarvaFen;
using SLGGame.ClientData;
using SLGGame.RefData;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHaloOverview : SLGBasicUIWnd<GUIWndHaloOverview, GUIMonoHaloOverview>
    {
        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoHaloOverview.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoHaloOverview.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        public GUIWndHaloOverview()
            : base(EALUIWndLayer.ADDITION)
        {
            // The list exists from construction, so _onDiscard can loop over it even when init
            // never ran.
            _m_SoliderAttributeList = new List<GUIWndSoliderAttribute>();
        }

        protected override void _onShowWnd()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HALO_SELECTCHG, SelsetHaloChg);
        }
        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HALO_SELECTCHG, SelsetHaloChg);
        }

        protected override void _onReset()
        {
            if (_m_HaloIcon != null)
            {
                _m_HaloIcon.discardShowTexture();
            }
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < _m_SoliderAttributeList.Count; i++)
            {
                _m_SoliderAttributeList[i].discard();
            }
            // Clearing after discarding lets a later init rebuild the rows without duplicates.
            _m_SoliderAttributeList.Clear();

            if (_m_HaloIcon != null)
            {
                _m_HaloIcon.discard();
                _m_HaloIcon = null;
            }
        }

        void SelsetHaloChg(object _objs)
        {
            // The payload is the HaloDoc sent by GUIWndHaloItem's click.
            _m_Halo = (HaloDoc)_objs;
            RefreshInfo();
        }

        protected override void _onWndInitDone()
        {
            ALUGUICommon.combineBtnClick(wnd.btnClosed, BtnClosedOnClick);
            _m_HaloIcon = new WCGGuiWndSprite(wnd.imgHaloIcon);
            _m_TeamHaloGrid = new GUIWndTeamHaloGrid(wnd.teamHaloGrid);

            for (int i = 0; i < wnd.gUIMonoSoliderAttributeList.Count; i++)
            {
                GUIWndSoliderAttribute _attribute = new GUIWndSoliderAttribute(wnd.gUIMonoSoliderAttributeList[i]);
                _m_SoliderAttributeList.Add(_attribute);
            }
        }

        private void BtnClosedOnClick(GameObject _go)
        {
            hideWnd();
        }

        void RefreshInfo()
        {
            _m_HaloIcon.setTexture(_m_Halo.HaloIcon.Value.MainId, _m_Halo.HaloIcon.Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.txtHaloName, SLGLanguageSqlite.instance.GetLanguage(_m_Halo.HaloName));
            ALUGUICommon.setLabelTxt(wnd.txtHaloDes, SLGLanguageSqlite.instance.GetLanguage(_m_Halo.HaloIntroduce));

            // Rows past HaloAttributeLength are hidden. With 5 rows and 2 attributes, rows 0 and 1
            // are filled and rows 2 to 4 are turned off.
            for (int i = 0; i < wnd.gUIMonoSoliderAttributeList.Count; i++)
            {
                if (i < _m_Halo.HaloAttributeLength)
                {
                    ALUGUICommon.setGameObjEnable(_m_SoliderAttributeList[i].getGameObj(), true);
                    _m_SoliderAttributeList[i].InitHero(_m_Halo.HaloAttribute(i).Value);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(_m_SoliderAttributeList[i].getGameObj(), false);
                }
            }
        }

        public void ShowWnd(List<int> _haloList)
        {
            // The window is opened first, and the grid, sprite and rows used next come from
            // _onWndInitDone.
            showWnd();

            _m_TeamHaloGrid.InitializeList(_haloList);
            // Halo 1 is the default, matching the preselected marker in halo cells.
            _m_Halo = HaloDocTable.HaloDocsByKey(1);
            RefreshInfo();
        }
    }
}
