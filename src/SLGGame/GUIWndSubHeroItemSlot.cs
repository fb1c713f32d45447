/*
 * One slot in a hero selection view. It keeps its index and a hero id, shows a hero item when the
 * id resolves to data and passes the slot index to optional delegates when the slot or its sign
 * button is clicked. SetItem always clears first. It then hides the item for id 0 or an unknown
 * id, and fills and shows it otherwise.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndSubHeroItemSlot : _ATALBasicUISubWnd<GUIMonoSubHeroItemSlot>
    {
        public GUIWndSubHeroItemSlot( GUIMonoSubHeroItemSlot _wnd, int _index ) : base( _wnd )
        {
            // The index is what the click delegates receive, so one handler can serve many slots
            // and tell them apart.
            slotIndex = _index;
        }

        /// <summary>
        /// 武将id
        /// </summary>
        public int HeroId { get { return heroId; } }

        protected override void _onWndInitDone()
        {
            if ( null != wnd.monoItem )
            {
                item = new GUIWndHeroSelectNewItem( wnd.monoItem );
            }

            ALUGUICommon.combineBtnClick( wnd.btnClick , OnClickItem );
            ALUGUICommon.combineBtnClick(wnd.btnItemSign, OnClickItemSign);
        }

        protected override void _onShowWnd()
        {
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

        private void OnClickItem( GameObject _go )
        {
            // The delegates are optional; a click does nothing while none is set.
            if ( null != _m_dClickItemDelegate )
            {
                _m_dClickItemDelegate(slotIndex);
            }
        }

        private void OnClickItemSign( GameObject _go )
        {
            if ( null != _m_dClickItemSignDelegate )
            {
                _m_dClickItemSignDelegate(slotIndex);
            }
        }
        
        /// <summary>
        /// 设置武将
        /// </summary>
        public void SetItem( int _heroId )
        {
            Clear();

            // The id is stored before it is checked, so HeroId returns the requested id even when
            // no hero data is found and the item is hidden.
            heroId = _heroId;
            // An id of 0 means an empty slot: the item and the sign button are hidden.
            if (_heroId == 0)
            {
                item.hideWnd();
                ALUGUICommon.setGameObjDisable(wnd.btnItemSign);
                return;
            }
            if (item != null)
            {
                // Hero data is looked up by id. Only a hit shows the item and enables the sign
                // button; a miss hides both.
                DataHero _data = BizHero.GetDataHero( _heroId );
                if ( _data != null )
                {
                    item.SetData( _data );
                    item.showWnd();
                    ALUGUICommon.setGameObjEnable(wnd.btnItemSign);
                }
                else
                {
                    item.hideWnd();
                    ALUGUICommon.setGameObjDisable(wnd.btnItemSign);
                }
            }
        }
        
        /// <summary>
        /// 清空武将
        /// </summary>
        private void Clear()
        {
            // The sign button is disabled on every SetItem call and re-enabled only when hero data
            // is found, so an earlier hero never leaves it showing.
            ALUGUICommon.setGameObjDisable(wnd.btnItemSign);
            item.resetWnd();
        }
    }
}
