/*
 * Shows a preview of the items in a special gift. OpenWnd stores the gift id and shows the window.
 * On each show, the gift's item ids and counts are read into a reused ItemInfo list, which is
 * passed to the container. The container reuses its item rows in order and hides any surplus rows.
 * An id missing from SpecialGiftTable closes the window instead.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 礼包预览
    /// </summary>
    public partial class GUIWndSpecialGiftPreview : SLGBasicUIWnd<GUIWndSpecialGiftPreview, GUIMonoSpecialGiftPreview>
    {
        /// <summary>
        /// The preview opens on the ADDITION layer.
        /// </summary>
        public GUIWndSpecialGiftPreview() : base(EALUIWndLayer.ADDITION)
        {

        }

        protected override string _monoAssetPath
        {
            get { return GUIMonoSpecialGiftPreview.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoSpecialGiftPreview.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // The container is created only when its mono exists, and RefreshItemInfo checks it
            // for null before passing items to it.
            if (null != wnd.SpecialGiftPreviewContainerMono)
            {
                _m_wGUIWndSpecialGiftPreviewContainer = new GUIWndSpecialGiftPreviewContainer(wnd.SpecialGiftPreviewContainerMono);
            }

            _m_vItemList = new List<ItemInfo>();
            
            combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // The list is rebuilt on every show, so reopening the window with a different gift id
            // shows the new contents.
            RefreshItemInfo(giftId);

        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
        	if(null != _m_wGUIWndSpecialGiftPreviewContainer)
            {
                _m_wGUIWndSpecialGiftPreviewContainer.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if(null != _m_wGUIWndSpecialGiftPreviewContainer)
            {
                _m_wGUIWndSpecialGiftPreviewContainer.discard();
            }
            _m_wGUIWndSpecialGiftPreviewContainer = null;
        }


        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }


        /// <summary>
        /// Because this runs from the show handler, an unknown id closes the window right after it
        /// opens.
        /// </summary>
        public void RefreshItemInfo(int _id)
        {
            if (!SpecialGiftTable.ContainsKey(_id))
            {
                hideWnd();
                return;
            }

            SpecialGift gift = SpecialGiftTable.SpecialGiftsByKey(_id);

            // The same ItemInfo list is cleared and refilled each time, so the container always
            // receives the current gift's entries only.
            _m_vItemList.Clear();
            // Itemid and Itemnum are read as parallel arrays indexed up to ItemidLength: for
            // example, a gift with 3 ids produces 3 ItemInfo entries, each holding the count at
            // the same index.
            for (int i = 0; i < gift.ItemidLength; ++i)
            {
                var info = new ItemInfo();
                info.SetData(gift.Itemid(i), gift.Itemnum(i));

                _m_vItemList.Add(info);
            }

            if (null != _m_wGUIWndSpecialGiftPreviewContainer)
            {
                _m_wGUIWndSpecialGiftPreviewContainer.SetItemList(_m_vItemList);
            }


        }

        



        /// <summary>
        /// giftId must be set before showWnd, because _onShowWnd reads it to build the list.
        /// </summary>
        public void OpenWnd(int _id)
        {
            giftId = _id;
            showWnd();
            
        }
    }

    /// <summary>
    /// 礼包预览
    /// </summary>
    public partial class GUIWndSpecialGiftPreviewContainer : _ATALUGUISubWndBasicContainer<GUIMonoSpecialGiftPreviewItem, GUIMonoSpecialGiftPreviewContainer, GUIWndSpecialGiftPreviewItem>
    {
        public GUIWndSpecialGiftPreviewContainer(GUIMonoSpecialGiftPreviewContainer _gridMono) : base(_gridMono)
        {

        }

        protected override GUIWndSpecialGiftPreviewItem _createItemWnd(GUIMonoSpecialGiftPreviewItem _itemMono)
        {
            return new GUIWndSpecialGiftPreviewItem(_itemMono);
        }

        protected override void _onWndInitDone()
        {
            _m_vItemList = new List<GUIWndSpecialGiftPreviewItem>();
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            if (null != _m_vItemList)
            {
                _m_vItemList.Clear();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_vItemList)
            {
                _m_vItemList.Clear();
            }
            _m_vItemList = null;
        }

        /// <summary>
        /// Same row-reuse scheme as the shop container: rows are added only when needed, filled and
        /// shown in order, and the surplus is hidden. The list is not scrolled back to the top
        /// here.
        /// </summary>
        public void SetItemList(List<ItemInfo> _list)
        {
            if (null == _list) { return; }

            for (int i = 0; i < _list.Count; ++i)
            {
                if (_m_vItemList.Count <= i)
                {
                    _m_vItemList.Add(addItemWnd());
                }

                _m_vItemList[i].InitItem(_list[i]);
                _m_vItemList[i].showWnd();
            }

            // For example, 4 cached rows and 2 items leaves rows 2 and 3 hidden.
            for (int i = _list.Count; i < _m_vItemList.Count; ++i)
            {
                _m_vItemList[i].hideWnd();
            }
        }
    }

    /// <summary>
    /// 礼包预览
    /// </summary>
    public partial class GUIWndSpecialGiftPreviewItem : _ATALBasicUISubWnd<GUIMonoSpecialGiftPreviewItem>
    {
        public GUIWndSpecialGiftPreviewItem(GUIMonoSpecialGiftPreviewItem _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            if (null != wnd.monoItem)
            {
                _m_wItem = new GUIWndBackpackItem(wnd.monoItem);
            }
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        /// <summary>
        /// Reset clears the embedded backpack item but keeps the wrapper, so the row can be filled
        /// again.
        /// </summary>
        protected override void _onReset()
        {
            if (null != _m_wItem)
            {
                _m_wItem.resetWnd();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wItem)
            {
                _m_wItem.discard();
            }
            _m_wItem = null;
        }

        /// <summary>
        /// The backpack item wrapper is used without a null check, so the row's mono must have
        /// provided monoItem at init.
        /// </summary>
        public void InitItem(ItemInfo _info)
        {
            _m_wItem.SetItemData(_info, true, true);
        }
    }
}
