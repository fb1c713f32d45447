/*
 * Lists every halo in HaloDocTable, one item per entry, and gives each item the list of halos to
 * mark. Items are made through the base addItemWnd on the first call and reused on later calls.
 */
using System.Collections.Generic;
using GarvaFen;

using UnityEngine;


using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 光环列表
    /// </summary>
    public partial class GUIWndTeamHaloGrid : _ATALUGUISubWndBasicContainer<GUIMonoHaloItem, GUIMonoTeamHaloGrid, GUIWndHaloItem>
    {
        public GUIWndTeamHaloGrid(GUIMonoTeamHaloGrid _containerMono)
            : base(_containerMono)
        {

        }

        protected override GUIWndHaloItem _createItemWnd(GUIMonoHaloItem _itemMono)
        {
            return new GUIWndHaloItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            // The item list exists only from init until discard, so InitializeList can only be
            // called between the two.
            _m_ItemList = new List<GUIWndHaloItem>();
        }

        protected override void _onDiscard()
        {
            _m_ItemList = null;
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
        /// <summary>
        /// 初始化光环列表
        /// </summary>
        /// <param name="_haloList">光环列表</param>
        public void InitializeList(List<int> _haloList)
        {
            // On the first call, one item is added per table entry, using keys i+1 (1, 2, 3 and so
            // on); an item that comes back null is skipped and not stored.
            if (_m_ItemList.Count == 0)//初次初始化
            {
                for (int i = 0; i < HaloDocTable.Count; i++) {
                    GUIWndHaloItem item = addItemWnd();
                    if (item == null) {
                        continue;
                    }
                    var haloDoc = HaloDocTable.HaloDocsByKey(i+1);
                    item.InitializeInfo(haloDoc,_haloList,true);
                    _m_ItemList.Add(item);
                }
            }
            else
            {
                // Later calls reuse the stored items in the same key order and add no new ones.
                for (int i = 0; i < _m_ItemList.Count; i++)
                {
                    var haloDoc = HaloDocTable.HaloDocsByKey(i+1);
                    _m_ItemList[i].InitializeInfo(haloDoc,_haloList,true);
                }
            }
        }
    }

}
