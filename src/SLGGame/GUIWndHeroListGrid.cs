/*
 * A grid of hero cells for choosing heroes for a pub task. Each refresh fills a cell from the
 * stored DataHero list. It marks the cell as in action when GuildPubMgr lists the hero, and as
 * selected when the pub task conditions window's selectHeroList holds it.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public partial class GUIWndHeroListGrid : GarvaFen._AALUGUIBasicGridSubWnd<GUIMonoHeroListItem, GUIMonoHeroListGrid, GUIWndHeroListItem>
    {
        public GUIWndHeroListGrid(GUIMonoHeroListGrid _gridMono) : base(_gridMono)
        {

        }

        #region ABasic
        protected override GUIWndHeroListItem _createItemWnd(GUIMonoHeroListItem _itemMono)
        {
            return new GUIWndHeroListItem(_itemMono);
        }

        protected override void _refreshItemwnd(GUIWndHeroListItem _itemWnd, int _itemIdx)
        {
            // Cells past the end of the list get null, which GUIWndHeroListItem.SetData ignores.
            if (_itemIdx >= _m_lHeroInfoList.Count)
            {
                _itemWnd.SetData(null);
                return;
            }
            _itemWnd.SetData(_m_lHeroInfoList[_itemIdx]);
            _itemWnd.SetInAction(Singleton<GuildPubMgr>.instance.inActionHeroList.Contains(_m_lHeroInfoList[_itemIdx].hero_id));
            _itemWnd.SetSelected(SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.selectHeroList.Contains(_m_lHeroInfoList[_itemIdx].hero_id));
        }

        protected override void _onWndInitDone()
        {
            _m_lHeroInfoList = new List<HeroModule.DataHero>();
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
        #endregion

        public void setItemsList(List<HeroModule.DataHero> _recordInfoList)
        {
            // A null list is ignored and the old list is kept. Otherwise the list is stored by
            // reference and the cell count is set to its length.
            if (null == _recordInfoList)
            {
                return;
            }

            _m_lHeroInfoList = _recordInfoList;

            if (null == _m_lHeroInfoList)
            {
                setItemCount(0);
            }
            else
            {
                setItemCount(_m_lHeroInfoList.Count);
            }
        }
    }
}
