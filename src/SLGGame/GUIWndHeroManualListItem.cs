/*
 * Displays one ItemReward row in a hero manual grid: a backpack-item widget with the hero's name
 * and icon, sprites for army type, camp and level background, and a level label. The sprite and
 * item wrappers are built in _onWndInitDone, and only for the parts the prefab actually has, so
 * every later step null-checks them. SetData fills the row and stores the item that a click on the
 * go button hands to the click delegate. _onReset drops only the textures so the row can be
 * refilled, while _onDiscard tears the wrappers down.
 */
namespace SLGGame
{
    using GarvaFen;
    using RefData;
    using System;
    using UnityEngine;
    using UnityEngine.UI;
    using XLua;

    public partial class GUIWndHeroManualListItem : _ATALUGUIBasicGridItemWnd<GUIMonoHeroManualListItem> {
        /// <summary>
        /// Each DelegateBridge field holds an optional XLua hotfix for one method. When one is set,
        /// that method forwards its arguments to it and, in most cases, skips its C# body.
        /// </summary>
        private DelegateBridge _c__Hotfix0_ctor;
        private DelegateBridge __Hotfix0_ImageGrayItem;
        private DelegateBridge __Hotfix0_OnClickGo;
        private DelegateBridge __Hotfix0__onDiscard;
        private DelegateBridge __Hotfix0__onHideWnd;
        private DelegateBridge __Hotfix0__onReset;
        private DelegateBridge __Hotfix0__onShowWnd;
        private DelegateBridge __Hotfix0__onWndInitDone;
        private DelegateBridge __Hotfix0_SetData;
        /// <summary>
        /// The hotfix check runs after the base constructor, so a replacement sees the mono window
        /// already attached.
        /// </summary>
        public GUIWndHeroManualListItem(GUIMonoHeroManualListItem _wnd) : base(_wnd) {
            if (this._c__Hotfix0_ctor != null) {
                this._c__Hotfix0_ctor.__Gen_Delegate_Imp325(this, _wnd);
            }
        }

        /// <summary>
        /// Greys or restores the level-background image on the mono window directly, not through
        /// the imgBgLv wrapper, so it works even if that wrapper was never created.
        /// </summary>
        public void ImageGrayItem(bool _gray) {
            if (this.__Hotfix0_ImageGrayItem != null) {
                this.__Hotfix0_ImageGrayItem.__Gen_Delegate_Imp410(this, _gray);
                return;
            }
            if (_gray) {
                SLGGameCommonInfo.grayImage(base.wnd.imgBglv);
            }
            else {
                SLGGameCommonInfo.disgrayImage(base.wnd.imgBglv);
            }
        }

        /// <summary>
        /// Passes the last item given to SetData to the click delegate. Before any SetData call,
        /// that item is whatever value the field held.
        /// </summary>
        private void OnClickGo(GameObject _go) {
            if (this.__Hotfix0_OnClickGo != null) {
                this.__Hotfix0_OnClickGo.__Gen_Delegate_Imp325(this, _go);
                return;
            }
            if (this._m_dClickItemDelegate != null) {
                this._m_dClickItemDelegate(this.item);
            }
        }

        /// <summary>
        /// Discards each sprite wrapper and the item widget and then clears the references, so a
        /// later _onReset or SetData skips them.
        /// </summary>
        protected override void _onDiscard() {
            if (this.__Hotfix0__onDiscard != null) {
                this.__Hotfix0__onDiscard.__Gen_Delegate_Imp6(this);
                return;
            }
            if (this._m_wSptStyle != null) {
                this._m_wSptStyle.discard();
            }
            this._m_wSptStyle = null;
            if (this._m_wSptCamp != null) {
                this._m_wSptCamp.discard();
            }
            this._m_wSptCamp = null;
            if (this.imgBgLv != null) {
                this.imgBgLv.discard();
            }
            this.imgBgLv = null;
            if (this._m_wItem != null) {
                this._m_wItem.discard();
                this._m_wItem = null;
            }
        }

        protected override void _onHideWnd() {
            if (this.__Hotfix0__onHideWnd != null) {
                this.__Hotfix0__onHideWnd.__Gen_Delegate_Imp6(this);
            }
        }

        /// <summary>
        /// Frees only the sprite textures and keeps the wrappers, so SetData can set new textures
        /// on the same row.
        /// </summary>
        protected override void _onReset() {
            if (this.__Hotfix0__onReset != null) {
                this.__Hotfix0__onReset.__Gen_Delegate_Imp6(this);
                return;
            }
            if (this._m_wSptStyle != null) {
                this._m_wSptStyle.discardTexture();
            }
            if (this._m_wSptCamp != null) {
                this._m_wSptCamp.discardTexture();
            }
            if (this.imgBgLv != null) {
                this.imgBgLv.discardTexture();
            }
        }

        protected override void _onShowWnd() {
            if (this.__Hotfix0__onShowWnd != null) {
                this.__Hotfix0__onShowWnd.__Gen_Delegate_Imp6(this);
            }
        }

        protected override void _onWndInitDone() {
            if (this.__Hotfix0__onWndInitDone != null) {
                this.__Hotfix0__onWndInitDone.__Gen_Delegate_Imp6(this);
                return;
            }
            if (null != base.wnd.monoItem) {
                this._m_wItem = new GUIWndBackpackItem(base.wnd.monoItem);
            }
            if (null != base.wnd.imgStyle) {
                this._m_wSptStyle = new WCGGuiWndSprite(base.wnd.imgStyle);
            }
            if (null != base.wnd.imgCamp) {
                this._m_wSptCamp = new WCGGuiWndSprite(base.wnd.imgCamp);
            }
            if (null != base.wnd.imgBglv) {
                this.imgBgLv = new WCGGuiWndSprite(base.wnd.imgBglv);
            }
            ALUGUICommon.combineBtnClick(base.wnd.btnGo, new Action<GameObject>(this.OnClickGo));
        }

        /// <summary>
        /// A null item leaves the row exactly as it was. The display name and the owned check use
        /// itemRef.Id, while the army, camp and quality lookups use refId.
        /// </summary>
        public void SetData(ItemReward _item) {
            if (this.__Hotfix0_SetData != null) {
                this.__Hotfix0_SetData.__Gen_Delegate_Imp325(this, _item);
            }
            else if (_item != null) {
                this.item = _item;
                if (this._m_wItem != null) {
                    this._m_wItem.SetItemData(_item, true, false, true);
                    this._m_wItem.SetName(TransitionUtil.GetQualityString(_item.itemQuality, SLGLanguageSqlite.instance.getLanguage(ActorTable.ActorsByKey(_item.itemRef.Id).Name)));
                    // The icon is grey when the player does not own the hero.
                    this._m_wItem.ImageGrayItem(!HeroModule.BizHero.IsHaveHero(_item.itemRef.Id));
                    this._m_wItem.showWnd();
                }
                RefData.Actor actor = ActorTable.ActorsByKey(_item.refId);
                if (this._m_wSptStyle != null) {
                    this._m_wSptStyle.setTexture(HeroModule.BizHero.GetArmyTypeSprite(actor.ArmyKindtype));
                }
                if (this._m_wSptCamp != null) {
                    this._m_wSptCamp.setTexture(HeroModule.BizHero.GetCampTypeSprite(actor.ActorCampType));
                }
                if (this.imgBgLv != null) {
                    RefData.Actor actor2 = ActorTable.ActorsByKey(_item.refId);
                    StructGuildFlag heroLvBgTexture = TransitionUtil.GetHeroLvBgTexture(actor2.HeroQuality);
                    this.imgBgLv.setTexture(heroLvBgTexture.MainId, heroLvBgTexture.SubId);
                    this.ImageGrayItem(!HeroModule.BizHero.IsHaveHero(_item.itemRef.Id));
                }
                Text txtLevel = base.wnd.txtLevel;
                // The label shows the table's current maximum hero level, not a level read from
                // the item.
                ALUGUICommon.setLabelTxt(txtLevel, GeneralTable.Instance.CurrentMaxHeroLevel);
            }
        }

        /// <summary>
        /// Exposes the inner backpack-item widget. It is null until _onWndInitDone finds a
        /// monoItem.
        /// </summary>
        public GUIWndBackpackItem HeroChipItem {
            get {
                return this._m_wItem;
            }
        }
    }
}
