/*
 * A selectable grid cell showing one player head icon with a quality frame. Once the window is
 * initialised, the icon and frame images are wrapped in sprite helpers and the select button is
 * hooked up. SetItemInfo stores the record id and cell index, loads the icon texture from the
 * model's master icon ids, loads the frame texture from the quality of the hero's item, and grays
 * out locked icons. A click on the select button passes the stored id and index to
 * itemSelectCallback, if one is set. Reset frees only the textures, while discard also frees the
 * helpers and drops the callback.
 */
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using System;
    using UnityEngine;

    public partial class GUIWndPlayerIconSelectItem : _ATALUGUIBasicGridItemWnd<GUIMonoPlayerIconSelectItem>
    {
        public GUIWndPlayerIconSelectItem(GUIMonoPlayerIconSelectItem _wnd) : base(_wnd)
        {
        }

        /// <summary>
        /// Discard releases both sprite wrappers and clears the callback, so the cell keeps no
        /// references after teardown.
        /// </summary>
        protected override void _onDiscard()
        {
            if (this.headIcon != null)
            {
                this.headIcon.discard();
            }
            this.headIcon = null;
            if (this.headQuality != null)
            {
                this.headQuality.discard();
                this.headQuality = null;
            }
            this.itemSelectCallback = null;
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Only the textures are freed here. The wrappers remain so that a later SetItemInfo can
        /// load new textures into them when the cell is reused.
        /// </summary>
        protected override void _onReset()
        {
            if (this.headIcon != null)
            {
                this.headIcon.discardTexture();
            }
            if (this.headQuality != null)
            {
                this.headQuality.discardTexture();
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onWndInitDone()
        {
            // With no bound view there is nothing to wrap, and headIcon and headQuality stay null.
            if (null == base.wnd)
            {
                return;
            }
            this.headIcon = new WCGGuiWndSprite(base.wnd.icon);
            this.headQuality = new WCGGuiWndSprite(base.wnd.qualityImg);
            ALUGUICommon.combineBtnClick(base.wnd.selBtn, new Action<GameObject>(this._onClickSelBtn));
        }

        /// <summary>
        /// Must run after _onWndInitDone has created the wrappers, because headIcon and headQuality
        /// are used here without null checks.
        /// </summary>
        public void SetItemInfo(PlayerHeadIconModel model, int _index)
        {
            this.index = _index;
            this.requireId = model.RefData.Id;
            WCGGuiWndSprite headIcon = this.headIcon;
            int mainAssetID = model.RefData.MasterIcon.Value.MainId;
            int subAssetID = model.RefData.MasterIcon.Value.SubId;
            headIcon.setTexture(mainAssetID, subAssetID);
            // The frame comes from the quality of the item keyed by the model's HeroId, not from
            // the icon record itself.
            Item item = ItemTable.ItemsByKey(model.RefData.HeroId);
            WCGGuiWndSprite headQuality = this.headQuality;
            int qualityMainId = Singleton<ItemMgr>.instance.GetItemFrameTexture(item.Quality).MainId;
            headQuality.setTexture(qualityMainId, Singleton<ItemMgr>.instance.GetItemFrameTexture(item.Quality).SubId);
            // Both branches are needed, because a reused cell may still be gray from its previous
            // record.
            if (model.IsUnLock)
            {
                SLGGameCommonInfo.disgrayImage(base.wnd.icon);
            }
            else
            {
                SLGGameCommonInfo.grayImage(base.wnd.icon);
            }
        }

        public void SetItemSel(bool isVisible)
        {
            ALUGUICommon.setGameObjEnable(base.wnd.selectGo, isVisible);
        }

        /// <summary>
        /// Reports the id and index from the most recent SetItemInfo call.
        /// </summary>
        private void _onClickSelBtn(GameObject go)
        {
            if (this.itemSelectCallback != null)
            {
                this.itemSelectCallback(this.requireId, this.index);
            }
        }
    }
}
