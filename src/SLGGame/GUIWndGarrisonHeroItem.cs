/*
 * Shows one hero slot of a garrison. InitInfo hides the info panel for a null record. Otherwise it
 * fills the hero's quality-coloured name, the grade suffix, the hero icon, the soldier type's icon
 * and quality frame, the soldier count and level, and a fill slider. The hero icon sub-window is
 * built in the constructor, and the two sprites are built in _onWndInitDone. Reset releases only
 * the sprite textures, and discard destroys all three parts and nulls them.
 */
using GarvaFen;
using SLGGame.ClientData;
using SLGGame.RefData;

namespace SLGGame
{
    /// <summary>
    /// 英雄的Item
    /// </summary>
    public partial class GUIWndGarrisonHeroItem : _ATALBasicUISubWnd<GUIMonoGarrisonHeroItem>
    {
        public GUIWndGarrisonHeroItem(GUIMonoGarrisonHeroItem _wnd)
            : base(_wnd)
        {
            _m_HeroIconItem = new GUIWndHeroIconItem(_wnd.heroIconItem);
        }

        protected override void _onWndInitDone()
        {
            _m_ImgArmyIcon = new WCGGuiWndSprite(wnd.imgArmyIcon);
            _m_ImgFrame = new WCGGuiWndSprite(wnd.imgArmyFrame);
        }

        protected override void _onShowWnd()
        {

        }

        protected override void _onHideWnd()
        {

        }

        protected override void _onDiscard()
        {
            if (_m_ImgArmyIcon != null)
            {
                _m_ImgArmyIcon.discard();
            }
            _m_ImgArmyIcon = null;
            if (_m_ImgFrame != null)
            {
                _m_ImgFrame.discard();
            }
            _m_ImgFrame = null;

            if (_m_HeroIconItem != null)
            {
                _m_HeroIconItem.discard();
                _m_HeroIconItem = null;
            }
        }

        protected override void _onReset()
        {
            if (_m_ImgArmyIcon != null)
            {
                _m_ImgArmyIcon.discardTexture();
            }

            if (_m_ImgFrame != null)
            {
                _m_ImgFrame.discardTexture();
            }
        }

        public void InitInfo(GC2GS.GC2GS_GarrisonActorInfo _info)
        {
            ALUGUICommon.setGameObjEnable(wnd.goHeroInfo, _info != null);
            if (_info != null)
            {
                // The stored hero id keys both the ActorTable lookup and the icon sub-window.
                _m_HeroID = _info.getActorItemId();
                Actor _heroDoc = ActorTable.ActorsByKey(_m_HeroID);

                // A grade of 0 gives an empty label. A grade of 3 gives "+3" in the hero's quality
                // colour.
                string _heroStarStr = _info.getGrade() != 0 ? TransitionUtil.GetHeroQualityString(_heroDoc.HeroQuality, StringUtil.StringBuild("+", _info.getGrade())) : string.Empty;
                ALUGUICommon.setLabelTxt(wnd.txtHeroName, TransitionUtil.GetHeroQualityString(_heroDoc.HeroQuality, SLGLanguageSqlite.instance.GetLanguage(_heroDoc.Name)));
                ALUGUICommon.setLabelTxt(wnd.txtHeroClass, _heroStarStr);
                _m_HeroIconItem.SetItemInfo(_m_HeroID, _info.getLevel(), _info.getStarLevel()); 

                // The soldier type id is looked up in the same ActorTable as heroes. Its
                // HeroQuality then drives the level colour and the frame.
                Actor _soliderDoc = ActorTable.ActorsByKey(_info.getSoldierType());
                ALUGUICommon.setLabelTxt(wnd.txtArmyNum, _info.getSoldiers());

                int _soliderQuality = _info.getSoldierLevel();
                // This works like the hero grade: level 0 leaves the label empty, and level 2
                // shows "+2" coloured by the soldier quality.
                string _quaStr = _soliderQuality == 0 ? string.Empty : TransitionUtil.GetHeroQualityString(_soliderDoc.HeroQuality, StringUtil.StringBuild("+", _soliderQuality));
                ALUGUICommon.setLabelTxt(wnd.txtArmyLvl, _quaStr);

                _m_ImgArmyIcon.setTexture(_soliderDoc.Icon.Value.MainId, _soliderDoc.Icon.Value.SubId);
                // The frame texture is picked from the soldier quality, not the hero's.
                StructGuildFlag _structFlag = StringUtil.GetHeroFrameTexture(_soliderDoc.HeroQuality);
                _m_ImgFrame.setTexture(_structFlag.MainId, _structFlag.SubId);
                // A zero maximum gives 0 rather than a division by zero. For example, 30 of 120
                // soldiers sets the slider to 0.25.
                float _slderProgValue = _info.getSoldiersMax() == 0 ? 0 : _info.getSoldiers() / (float)_info.getSoldiersMax();
                wnd.sldArmy.value = _slderProgValue;
            }
        }
    }
}
