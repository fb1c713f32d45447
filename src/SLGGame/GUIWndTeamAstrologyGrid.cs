/*
 * Fills a container window with one item window per entry of RefData.AstrologyTypeDocTable, and
 * initialises each with that entry's Id. The base container builds each item window through
 * _createItemWnd. _m_ItemList is created in _onWndInitDone and set to null in _onDiscard, so
 * InitializeList only works between those two calls.
 */
namespace SLGGame
{
    using System.Collections.Generic;
    using _ATALUGUISubWndBasicContainer = GarvaFen._ATALUGUISubWndBasicContainer<GUIMonoAstrologyTeamItem, GUIMonoTeamAstrologyGrid, GUIWndAstrologyTeamItem>;

    public partial class GUIWndTeamAstrologyGrid : _ATALUGUISubWndBasicContainer
    {
        public GUIWndTeamAstrologyGrid(GUIMonoTeamAstrologyGrid _containerMono)
            : base(_containerMono)
        {
        }

        protected override GUIWndAstrologyTeamItem _createItemWnd(GUIMonoAstrologyTeamItem _itemMono)
        {
            return new GUIWndAstrologyTeamItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_ItemList = new List<GUIWndAstrologyTeamItem>();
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
        /// Clears _m_ItemList and calls clearAll before rebuilding. A null from addItemWnd skips
        /// that table row, so _m_ItemList can end up shorter than the table.
        /// </summary>
        public void InitializeList()
        {
            _m_ItemList.Clear();
            clearAll();

            GUIWndAstrologyTeamItem itemwnd;
            for (var i = 0; i < RefData.AstrologyTypeDocTable.Count; i++)
            {
                itemwnd = addItemWnd();
                if (itemwnd == null)
                {
                    continue;
                }


                var refM = RefData.AstrologyTypeDocTable.AstrologyTypeDocs(i);
                itemwnd.Initialize(refM.Id);
                _m_ItemList.Add(itemwnd);
            }
        }
    }
}
