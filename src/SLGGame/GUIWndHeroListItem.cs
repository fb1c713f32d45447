/*
 * One hero cell in the pub task hero grid. SetData shows the hero's icon, army and camp sprites
 * and fight power, and keeps the hero for the click handler. A click shows a tip and stops when
 * the hero is in action or when the pub task window's IsCanSelect returns false. Otherwise the
 * click flips the hero's membership in that window's selectHeroList along with the selection
 * marker. The grid sets the in-action and selected markers on each refresh.
 */
using GarvaFen;
using static SLGGame.HeroModule;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHeroListItem : _ATALUGUIBasicGridItemWnd<GUIMonoHeroListItem>
    {
        public GUIWndHeroListItem(GUIMonoHeroListItem _wnd) : base(_wnd)
        { }

        #region ABasic
        protected override void _onWndInitDone()
        {
            // The icon item is always created, while the style and camp sprites are wrapped only
            // when the prefab has those images.
            wndHeroIconItem = new GUIWndHeroIconItem(wnd.monoHeroIconItem);

            if (null != wnd.imgStyle)
            {
                _m_wSptStyle = new WCGGuiWndSprite(wnd.imgStyle);
            }
            if (null != wnd.imgCamp)
            {
                _m_wSptCamp = new WCGGuiWndSprite(wnd.imgCamp);
            }
            ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickItem);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onReset()
        {
            // Reset only drops loaded textures; _onDiscard frees the wrappers and the icon item.
            if (null != _m_wSptStyle)
            {
                _m_wSptStyle.discardTexture();
            }
            if (null != _m_wSptCamp)
            {
                _m_wSptCamp.discardTexture();
            }
            if (null != _m_wSptTeam)
            {
                _m_wSptTeam.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (null != _m_wSptStyle)
            {
                _m_wSptStyle.discard();
            }
            _m_wSptStyle = null;
            if (null != _m_wSptCamp)
            {
                _m_wSptCamp.discard();
            }
            _m_wSptCamp = null;
            if (null != _m_wSptTeam)
            {
                _m_wSptTeam.discard();
            }
            _m_wSptTeam = null;
            if(null!=wndHeroIconItem)
            {
                wndHeroIconItem.discard();
                wndHeroIconItem = null;
            }
        }
        #endregion

        #region Response Function
        private void OnClickItem(GameObject _go)
        {
            // The checks run in order, in action first and then IsCanSelect, so an in-action hero
            // gets the execution tip whatever IsCanSelect would return.
            if(Singleton<GuildPubMgr>.instance.inActionHeroList.Contains(boHero.hero_id))
            {
                SLGBasicUIWnd<GUIWndTipMessage,GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubHeroExecution"));
                return;
            }
            if(!SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.IsCanSelect(boHero.hero_id))
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubHeroMax"));
                return;
            }
            // The new state comes from this hero's entry in selectHeroList, since the grid may
            // reuse this cell for another hero.
            isSelect = !SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.selectHeroList.Contains(boHero.hero_id);
            SetSelected(isSelect);
            // The Contains checks keep selectHeroList free of duplicates and turn removing an
            // absent id into a no-op.
            if (isSelect)
            {
                if (!SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.selectHeroList.Contains(boHero.hero_id))
                {
                    SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.selectHeroList.Add(boHero.hero_id);
                }
            }
            else
            {
                if (SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.selectHeroList.Contains(boHero.hero_id))
                {
                    SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>.instance.selectHeroList.Remove(boHero.hero_id);
                }
            }
        }
        #endregion

        #region Methods
        public void SetData(DataHero _boHero)
        {
            // A null hero returns at once, keeping the previous hero and display.
            if (null == _boHero)
            {
                return;
            }

            boHero = _boHero;

            if (wndHeroIconItem != null)
            {
                wndHeroIconItem.SetItemInfo(_boHero);
            }

            if (null != _m_wSptStyle)
            {
                _m_wSptStyle.setTexture(BizHero.GetArmyTypeSprite(_boHero.ArmyType));
            }

            if (null != _m_wSptCamp)
            {
                _m_wSptCamp.setTexture(BizHero.GetCampTypeSprite(_boHero.ActorRefdata.ActorCampType));
            }

            ALUGUICommon.setLabelTxt(wnd.txtPower, _boHero.FightPower);
        }

        public void SetInAction(bool _isInAction)
        {
            ALUGUICommon.setGameObjEnable(wnd.goStatus, _isInAction);
        }

        public void SetSelected(bool _isSelect)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSelect, _isSelect);
        }
        #endregion
    }
}
