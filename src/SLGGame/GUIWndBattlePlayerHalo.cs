/*
 * Two sub-windows show the player's battle halos. GUIWndBattlePlayerHalo builds one
 * GUIWndHaloViewItem per view slot at init. Its InitHaloInfo then shows the halo count, switches
 * between the enabled and disabled looks, fills one slot per halo ID and hides the rest. Each item
 * looks up its halo document by ID and fills in the icon, the localized name and description, and
 * one attribute row per halo attribute, hiding unused rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndBattlePlayerHalo : _ATALBasicUISubWnd<GUIMonoBattlePlayerHalo>
    {
        public GUIWndBattlePlayerHalo(GUIMonoBattlePlayerHalo _wnd) : base(_wnd) { }

        #region _CreateWnd & _InitWnd ( call after _OnWndCreate , only one time )

        protected override void _onWndInitDone()
        {
            // One wrapper per view slot, in the same order, so index i in both lists refers to the
            // same slot.
            _m_HaloViewItemList = new List<GUIWndHaloViewItem>();
            for (int i = 0; i < wnd.haloViewItemList.Count; i++)
            {
                _m_HaloViewItemList.Add(new GUIWndHaloViewItem(wnd.haloViewItemList[i]));
            }
        }
        #endregion

        #region public
        /// <summary>
        /// Does nothing while the halo count is zero, so the panel keeps its current state when
        /// there is no halo.
        /// </summary>
        public void SetHaloShow(bool _isShow)
        {
            if (_m_HaloNum > 0)
            {
                ALUGUICommon.setGameObjEnable(wnd.goHaloPanel, _isShow);
            }
        }

        /// <summary>
        /// Halo IDs beyond the slot count are counted in the label but not displayed: 5 IDs with 3
        /// slots shows 5 and fills slots 0 to 2. An empty list shows 0, turns on the disabled look
        /// and hides every slot.
        /// </summary>
        public void InitHaloInfo(List<int> _haloList)
        {
            _m_HaloNum = _haloList.Count;
            ALUGUICommon.setLabelTxt(wnd.txtHaloNum, _m_HaloNum);
            ALUGUICommon.setGameObjEnable(wnd.goDisEnable, _m_HaloNum <= 0);
            ALUGUICommon.setGameObjEnable(wnd.goEnable, _m_HaloNum > 0);
            for (int i = 0; i < _m_HaloViewItemList.Count; i++)
            {
                if (i < _haloList.Count)
                {
                    _m_HaloViewItemList[i].InitHaloInfo(_haloList[i]);
                    ALUGUICommon.setGameObjEnable(wnd.haloViewItemList[i], true);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.haloViewItemList[i], false);
                }
            }
        }
        #endregion

        #region protected
        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onDiscard()
        {
            // Discards each item before clearing the list so their icon sprites are released, not
            // just dropped.
            for (int i = 0; i < _m_HaloViewItemList.Count; i++)
            {
                _m_HaloViewItemList[i].discard();
            }
            _m_HaloViewItemList.Clear();
        }

        protected override void _onReset()
        {

        }
        #endregion

        #region private
        #endregion
    }

    public partial class GUIWndHaloViewItem : _ATALBasicUISubWnd<GUIMonoHaloViewItem>
    {
        public GUIWndHaloViewItem(GUIMonoHaloViewItem _wnd) : base(_wnd) { }

        #region _CreateWnd & _InitWnd ( call after _OnWndCreate , only one time )

        protected override void _onWndInitDone()
        {
            _m_HaloIcon = new WCGGuiWndSprite(wnd.imgHaloIcon);

            // Builds one attribute wrapper per attribute view in the same order, which
            // InitHaloInfo relies on when it indexes both lists together.
            _m_SoliderAttributeList = new List<GUIWndSoliderAttribute>();
            for (int i = 0; i < wnd.gUIMonoSoliderAttributeList.Count; i++)
            {
                var _soliderAttribute = new GUIWndSoliderAttribute(wnd.gUIMonoSoliderAttributeList[i]);
                _m_SoliderAttributeList.Add(_soliderAttribute);
            }
        }
        #endregion

        #region public
        #endregion

        #region protected
        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        /// <summary>
        /// Releases and drops the icon helper; _onReset below frees only the shown texture, so the
        /// helper can be reused.
        /// </summary>
        protected override void _onDiscard()
        {
            if (_m_HaloIcon != null)
            {
                _m_HaloIcon.discard();
                _m_HaloIcon = null;
            }
        }

        protected override void _onReset()
        {
            if (_m_HaloIcon != null)
            {
                _m_HaloIcon.discardShowTexture();
            }
        }
        #endregion

        #region private
        /// <summary>
        /// Needs _onWndInitDone to have run first, for the icon helper and the attribute wrappers.
        /// Name and description keys are resolved through the language table.
        /// </summary>
        public void InitHaloInfo(int _haloID)
        {
            var _haloDoc = RefData.HaloDocTable.HaloDocsByKey(_haloID);

            _m_HaloIcon.setTexture(_haloDoc.HaloIcon.Value.MainId, _haloDoc.HaloIcon.Value.SubId);
            ALUGUICommon.setLabelTxt(wnd.txtHaloName, SLGLanguageSqlite.instance.GetLanguage(_haloDoc.HaloName));
            ALUGUICommon.setLabelTxt(wnd.txtHaloDes, SLGLanguageSqlite.instance.GetLanguage(_haloDoc.HaloIntroduce));
            // Rows follow the halo's attribute count: with 2 attributes and 4 rows, rows 0 and 1
            // show values and rows 2 and 3 are hidden. Attributes past the row count are not
            // shown.
            for (int i = 0; i < wnd.gUIMonoSoliderAttributeList.Count; i++)
            {
                if (i < _haloDoc.HaloAttributeLength)
                {
                    ALUGUICommon.setGameObjEnable(_m_SoliderAttributeList[i].getGameObj(), true);
                    _m_SoliderAttributeList[i].InitHero(_haloDoc.HaloAttribute(i).Value);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(_m_SoliderAttributeList[i].getGameObj(), false);
                }
            }
        }
        #endregion
    }

}
