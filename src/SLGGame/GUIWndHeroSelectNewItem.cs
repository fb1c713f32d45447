/*
 * Drives one hero cell of the selection grid and wraps the cell's image components as sprite
 * helpers. From a hero record and its actor reference data, it fills the icon, quality frame,
 * level background, camp, army type, level, stars, battle team badge and name, and it shows or
 * hides a selected mark. A click on the cell's button goes to the owning grid through
 * _m_dClickItemDelegate, and the grid decides what selection means. _onDiscard releases the sprite
 * textures and drops the helpers.
 */
using UnityEngine;
using GarvaFen;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndHeroSelectNewItem : _ATALUGUIBasicGridItemWnd<GUIMonoHeroSelectNewItem>
    {
        public HeroModule.DataHero HeroData {
            get { return heroData; }
        }
        public GUIWndHeroSelectNewItem(GUIMonoHeroSelectNewItem _wnd)
            : base(_wnd) {
            
        }

        /// <summary>
        /// A sprite helper exists only when its image is assigned on the cell, which is why every
        /// later use checks it for null.
        /// </summary>
        protected override void _onWndInitDone() {
            if (null != wnd.imgHeroIcon) { imgHeroIcon = new WCGGuiWndSprite(wnd.imgHeroIcon); }
            if (null != wnd.imgFrame) { imgFrame = new WCGGuiWndSprite(wnd.imgFrame); }
            if (null != wnd.imgBgLv) { imgBgLv = new WCGGuiWndSprite(wnd.imgBgLv); }
            if (null != wnd.imgTeam) { _m_wSptTeam = new WCGGuiWndSprite(wnd.imgTeam); }
            if (null != wnd.imgCamp) { imgCamp = new WCGGuiWndSprite(wnd.imgCamp); }
            if (null != wnd.imgArmy) { imgArmy = new WCGGuiWndSprite(wnd.imgArmy); }

            ALUGUICommon.combineBtnClick(wnd.btnSelected, OnClickSelected);
        }

        protected override void _onShowWnd() {

        }

        protected override void _onHideWnd() {

        }

        /// <summary>
        /// Only the team badge texture is released on reset; the other images keep theirs until
        /// discard.
        /// </summary>
        protected override void _onReset() {
            if (_m_wSptTeam != null) _m_wSptTeam.discardTexture();
        }

        protected override void _onDiscard() {
            if (imgHeroIcon != null) {
                imgHeroIcon.discardTexture();
                imgHeroIcon.discard();
            }
            if (imgFrame != null) {
                imgFrame.discardTexture();
                imgFrame.discard();
            }
            if (imgBgLv != null) {
                imgBgLv.discardTexture();
                imgBgLv.discard();
            }
            if (_m_wSptTeam != null) {
                _m_wSptTeam.discardTexture();
                _m_wSptTeam.discard();
            }
            if (imgArmy != null) {
                imgArmy.discardTexture();
                imgArmy.discard();
            }
            if (imgCamp != null) {
                imgCamp.discardTexture();
                imgCamp.discard();
            }

            imgHeroIcon = null;
            imgFrame = null;
            imgBgLv = null;
            _m_wSptTeam = null;
            imgCamp = null;
            imgArmy = null;
        }

        /// <summary>
        /// Passes this cell to the subscriber, which here is the grid's OnClick. With no subscriber
        /// the click does nothing.
        /// </summary>
        private void OnClickSelected(GameObject _go) {
            if (_m_dClickItemDelegate != null) {
                _m_dClickItemDelegate(this);
            }
        }

        /// <summary>
        /// A null hero returns at once and leaves heroData and every image as they were.
        /// </summary>
        public void SetData(HeroModule.DataHero _hero) {
            if (_hero == null) {
                return;
            }
            heroData = _hero;
            // The icon, frame, level background, camp and army all come from the actor reference
            // row keyed by hero_id. The frame and level background are picked by its HeroQuality.
            RefData.Actor actorRef = RefData.ActorTable.ActorsByKey(_hero.hero_id);           
            if (imgHeroIcon != null) {
                imgHeroIcon.setTexture(actorRef.Icon.Value.MainId, actorRef.Icon.Value.SubId);
            }
            RefData.StructGuildFlag frame = StringUtil.GetHeroFrameTexture(actorRef.HeroQuality);
            if (imgFrame != null) {
                imgFrame.setTexture(frame.MainId, frame.SubId);
            }
            RefData.StructGuildFlag lvBg = TransitionUtil.GetHeroLvBgTexture(actorRef.HeroQuality);
            if (imgBgLv != null) {
                imgBgLv.setTexture(lvBg.MainId, lvBg.SubId);
            }  
            if (imgCamp != null) {
                imgCamp.setTexture(HeroModule.BizHero.GetCampTypeSprite(actorRef.ActorCampType));
            }
            if (imgArmy != null) {
                imgArmy.setTexture(HeroModule.BizHero.GetArmyTypeSprite(actorRef.ArmyKindtype));
            }
            ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, _hero.Level);
            //星级
            RefreshStarLevel(_hero.StarLevel);
            // IsHeroInBattleTeam gives -1 for a hero in no team. Otherwise the team index offsets
            // the sub id, so index 2 picks TeamIcon SubId + 2. The badge texture is set only for a
            // real team, and goTeam is hidden otherwise.
            int teamIdx = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero.hero_id);
            //出战队伍序号
            if (_m_wSptTeam != null && teamIdx != -1) {
                _m_wSptTeam.setTexture(RefData.GeneralTable.Instance.TeamIcon.Value.MainId, RefData.GeneralTable.Instance.TeamIcon.Value.SubId + teamIdx);
            }
            ALUGUICommon.setGameObjEnable(wnd.goTeam, teamIdx >= 0);                     
            // A RundStage above zero is added after a plus sign, so stage 3 gives the localized
            // name followed by +3. Zero or below shows the bare name.
            string heroName = _hero.RundStage <= 0 ? SLGLanguageSqlite.instance.GetLanguage(_hero.name) : StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_hero.name), "+", _hero.RundStage);
            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetQualityString(_hero.hero_id, heroName));
        }
        /// <summary>
        /// Stars up to _level are shown and the rest are hidden. For example, level 3 with five
        /// stars turns on stars 0 to 2 and turns off 3 and 4. A level above the star count lights
        /// all of them.
        /// </summary>
        private void RefreshStarLevel(int _level) {
            if (wnd.goStarList == null) {
                Debug.LogError("星级未部署！");
                return;
            }
            for (int i = 0; i < _level && i < wnd.goStarList.Count; i++) {
                ALUGUICommon.setGameObjEnable(wnd.goStarList[i], true);
            }
            for (int i = _level; i < wnd.goStarList.Count; i++) {
                ALUGUICommon.setGameObjEnable(wnd.goStarList[i], false);
            }
        }
       

        public void SetSelected(bool _select) {
            ALUGUICommon.setGameObjEnable(wnd.goSelected, _select);
        }
    }
}
