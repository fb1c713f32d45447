/*
 * Keeps a pool of activity rows inside the activity window. SetItemList fills rows by position and
 * creates new ones through the base container's addItemWnd only when the data outgrows the pool.
 * It hides leftover rows instead of removing them, so the pool never shrinks before discard. The
 * row list exists only after _onWndInitDone, and SetItemList relies on it.
 */
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public class GUIWndActivityContainer : _ATALUGUISubWndBasicContainer<GUIMonoActivityItem, GUIMonoActivityContainer, GUIWndActivityItem>
    {
        // the container's own rows (addItemWnd keeps each row in the base's list as well)
        private List<GUIWndActivityItem> _m_lItemWndList;
        public GUIWndActivityContainer(GUIMonoActivityContainer _containerMono) : base(_containerMono)
        {
        }

        /// <summary>
        /// Exposes every pooled row, visible or hidden, and the owning window hides each one when
        /// it closes.
        /// </summary>
        public List<GUIWndActivityItem> ItemWndList
        {
            get { return _m_lItemWndList; }
        }

        protected override GUIWndActivityItem _createItemWnd(GUIMonoActivityItem _itemMono)
        {
            return new GUIWndActivityItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_lItemWndList = new List<GUIWndActivityItem>();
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
            // Discards each row before dropping the list, so after this SetItemList has no list to
            // fill.
            if (_m_lItemWndList != null)
            {
                for (int i = 0; i < _m_lItemWndList.Count; i++)
                {
                    _m_lItemWndList[i].discard();
                }
                _m_lItemWndList.Clear();
                _m_lItemWndList = null;
            }
        }

        public void SetItemList(List<ActivityGroup> _itemInfoList)
        {
            // Null data returns at once and leaves the rows as they were.
            if(_itemInfoList == null)
            {
                return;
            }

            GUIWndActivityItem itemWnd = null;

            // For example, a pool of 5 and 3 activities fills and shows rows 0 to 2, and the loop
            // below hides rows 3 and 4; with 7 activities, two new rows are added first.
            for (int i = 0; i < _itemInfoList.Count; i++)
            {
                if(i >= _m_lItemWndList.Count)
                {
                    itemWnd = addItemWnd();
                    if (itemWnd == null)
                        continue;

                    _m_lItemWndList.Add(itemWnd);
                }

                itemWnd = _m_lItemWndList[i];
                itemWnd.SetData(_itemInfoList[i]);
                itemWnd.showWnd();
            }

            for (int i = _itemInfoList.Count; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
        }
    }
}
