/*
 * Runs the player buff panel on the ADDITION UI layer. On init it wraps the mono's war-fever slot
 * and up to twelve other buff slots in GUIWndPlayBuffItem rows, skipping any slot that is null.
 * Showing the panel refreshes and shows every row. Hide, reset and discard are passed on to each
 * row, and the close button hides the panel.
 */
using GarvaFen;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndPlayerBuff:SLGBasicUIWnd<GUIWndPlayerBuff, GUIMonoPlayerBuff>
    {
        public GUIWndPlayerBuff() :
            base(EALUIWndLayer.ADDITION)
        { }

        #region _ATALBasicUIWnd
        /// <summary>
        /// These three overrides give the base window the asset path, the object name and the
        /// resource module it loads the mono from.
        /// </summary>
        protected override string _monoAssetPath { get { return GUIMonoPlayerBuff.assetPath; } }
        protected override string _monoObjName { get { return GUIMonoPlayerBuff.objName; } }
        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.itemBattleShadow)
            {
                // The war fever row is kept apart from the list because it is refreshed by buff
                // type, not through an item id.
                _m_wWarFever = new GUIWndPlayBuffItem(wnd.itemBattleShadow);
            }

            // The list is created only here. Hiding and refreshing loop over it without a null
            // check, so both depend on init having completed with a mono present.
            _m_wPlayerBuffList = new List<GUIWndPlayBuffItem>();
            if (null != wnd.itemPeaceShield)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemPeaceShield));
            }
            if (null != wnd.itemFinalDmgBounus)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemFinalDmgBounus));
            }
            if (null != wnd.itemFinalDmgReduction)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemFinalDmgReduction));
            }
            if (null != wnd.itemCritValue)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemCritValue));
            }
            if (null != wnd.itemCritResistValue)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemCritResistValue));
            }
            if (null != wnd.itemMarchSpdAllBonusPer)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemMarchSpdAllBonusPer));
            }
            if (null != wnd.itemGoldProSpeed)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemGoldProSpeed));
            }
            if (null != wnd.itemGrainProSpeed)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemGrainProSpeed));
            }
            if (null != wnd.itemWoodProSpeed)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemWoodProSpeed));
            }
            if (null != wnd.itemStoneProSpeed)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemStoneProSpeed));
            }
            if (null != wnd.itemIronProSpeed)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemIronProSpeed));
            }
            if (null != wnd.itemVisitProSpeed)
            {
                _m_wPlayerBuffList.Add(new GUIWndPlayBuffItem(wnd.itemVisitProSpeed));
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            RefreshPlayerBuff();
        }

        /// <summary>
        /// Hides the war fever row and every list row along with the panel.
        /// </summary>
        protected override void _onHideWnd()
        {
            if (null != _m_wWarFever)
            {
                _m_wWarFever.hideWnd();
            }

            for (int i = 0; i < _m_wPlayerBuffList.Count; i++)
            {
                _m_wPlayerBuffList[i].hideWnd();
            }
        }

        protected override void _onReset()
        {
            if (null != _m_wWarFever)
            {
                _m_wWarFever.resetWnd();
            }

            if (null != _m_wPlayerBuffList)
            {
                for (int i = 0; i < _m_wPlayerBuffList.Count; i++)
                {
                    _m_wPlayerBuffList[i].resetWnd();
                }
            }
        }

        /// <summary>
        /// Discards each row and then drops the references, so the panel needs a fresh init before
        /// it can be used again.
        /// </summary>
        protected override void _onDiscard()
        {
            if (null != _m_wWarFever)
            {
                _m_wWarFever.discard();
            }
            _m_wWarFever = null;

            if (null != _m_wPlayerBuffList)
            {
                for (int i = 0; i < _m_wPlayerBuffList.Count; i++)
                {
                    _m_wPlayerBuffList[i].discard();
                }
            }
            _m_wPlayerBuffList = null;
        }
        #endregion

        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
        }

        /// <summary>
        /// Each row is refreshed before it is shown. The war fever row gets its type directly, and
        /// the list rows look up their own itemID.
        /// </summary>
        private void RefreshPlayerBuff()
        {
            if (null != _m_wWarFever)
            {
                _m_wWarFever.RefreshItem(RefData.EnumPassiveEffectType.WarFever);
                _m_wWarFever.showWnd();
            }

            for (int i = 0; i < _m_wPlayerBuffList.Count; i++)
            {
                _m_wPlayerBuffList[i].RefreshItem();
                _m_wPlayerBuffList[i].showWnd();
            }
        }
    }
}
