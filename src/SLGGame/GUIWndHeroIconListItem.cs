/*
 * Shows one hero entry in a list: an embedded GUIWndHeroIconItem for the portrait, optional
 * army-type and camp sprites, the fight power and a red dot. SetData remembers the hero and fills
 * each part. Pressing the select button passes that remembered hero to _m_dClickItemDelegate,
 * which the list grid subscribes to when it creates the entry. _onDiscard releases each child
 * wrapper that was created.
 */
using UnityEngine;
using DG.Tweening;

namespace SLGGame
{
    public partial class GUIWndHeroIconListItem : GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoHeroIconListItem>
    {
        public GUIWndHeroIconListItem(GUIMonoHeroIconListItem _wnd) : base(_wnd)
        {

        }


        #region 重载

        protected override void _onWndInitDone()
        {
            wndHeroIconItem = new GUIWndHeroIconItem(wnd.monoHeroIconItem);
            // Style and camp images are optional on the mono; SetData and _onDiscard check for
            // null before using them.
            if (null != wnd.imgStyle)
            {
                _m_wSptStyle = new WCGGuiWndSprite(wnd.imgStyle);
            }
            if (null != wnd.imgCamp)
            {
                _m_wSptCamp = new WCGGuiWndSprite(wnd.imgCamp);
            }
            GarvaFen.ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickItem);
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
            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.discard();
                _m_wSptStyle = null;
            }
            if(_m_wSptCamp != null)
            {
                _m_wSptCamp.discard();
                _m_wSptCamp = null;
            }
            if (wndHeroIconItem != null)
            {
                wndHeroIconItem.discard();
                wndHeroIconItem = null;
            }
        }

        #endregion

        private void OnClickItem(UnityEngine.GameObject _go)
        {
            // With no subscriber, the click does nothing.
            if (null != _m_dClickItemDelegate)
            {
                _m_dClickItemDelegate(heroData);
            }    
        }

        public void SetData(HeroModule.DataHero _boHero)
        {
            // A null hero is ignored, so the entry keeps its previous hero and a click still
            // reports that one.
            if (_boHero == null) return;
            heroData = _boHero;
            if (wndHeroIconItem != null)
            {
                wndHeroIconItem.SetItemInfo(_boHero);
            }
            if (_m_wSptStyle != null)
            {
                _m_wSptStyle.setTexture(HeroModule.BizHero.GetArmyTypeSprite(_boHero.ArmyType));
            }
            if (_m_wSptCamp != null)
            {
                RefData.Actor _actor = _boHero.ActorRefdata;
                // The camp comes from the hero's actor reference data rather than from the hero
                // record.
                _m_wSptCamp.setTexture(HeroModule.BizHero.GetCampTypeSprite(_actor.ActorCampType));
            }
            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtPower, _boHero.FightPower);
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goRedIcon, GetShowRed());
            
        }

        /// <summary>
        /// 显示红点条件
        /// 在出战队伍中，并且满足以下任一条件：
        /// 1、有符文可镶嵌
        /// 2、可自动装备
        /// 3、可升级星级
        /// 4、有推荐神器
        /// </summary>
        private bool GetShowRed()
        {
            int _heroID = heroData.hero_id;
            // -1 means the hero is not in a battle team, and then none of the four checks run;
            // otherwise || stops at the first check that returns true.
            return Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_heroID)!=-1
                && (SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.CanRuneUp(_heroID) ||
                   SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.IsCanAutoWear(_heroID) ||
                   SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.CanUpgradeStar(_heroID, -1) ||
                   SLGBasicUIWnd<GUIWndHeroInfoNEW, GUIMonoHeroInfoNEW>.instance.IsRecArtifact(_heroID));
        }
    }
}
