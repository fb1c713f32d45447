/*
 * Fills one hero portrait card: background, icon, frame and level-background sprites picked by
 * hero quality, plus a level label, a row of stars, a team badge and a name. _onWndInitDone builds
 * the sprite wrappers the setters use, and _onDiscard releases and nulls them, so setters belong
 * between the two. The DataHero overload fills everything, while the id-based one leaves
 * background and name alone. InitialInsight hides or restores detail depending on a distance
 * value.
 */
using DG.Tweening;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHeroIconItem : GarvaFen._ATALUGUIBasicGridItemWnd<GUIMonoHeroIconItem>
    {
        public GUIWndHeroIconItem(GUIMonoHeroIconItem _wnd) : base(_wnd)
        {
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onReset()
        {
            // Reset only drops the team badge texture; the other sprites keep theirs until the
            // next setter or discard.
            if (_m_wSptTeam != null)
            {
                _m_wSptTeam.discardTexture();            
            }
        }

        protected override void _onDiscard()
        {
            imgHeroBg.discard();
            imgHeroIcon.discard();
            imgFrame.discard();
            imgBgLv.discard();

            imgHeroIcon = null;
            imgFrame = null;
            imgBgLv = null;
            imgHeroBg = null;
            if (_m_wSptTeam != null)
            {
                _m_wSptTeam.discard();
            }
            _m_wSptTeam = null;
        }

        protected override void _onWndInitDone()
        {
            imgHeroBg = new WCGGuiWndSprite(wnd.imgHeroBg);
            imgHeroIcon = new WCGGuiWndSprite(wnd.imgHeroIcon);
            imgFrame = new WCGGuiWndSprite(wnd.imgFrame);
            imgBgLv = new WCGGuiWndSprite(wnd.imgBgLv);
            // The team sprite is optional on the mono, so each later use checks it for null.
            if (null != wnd.imgTeam)
            {
                _m_wSptTeam = new WCGGuiWndSprite(wnd.imgTeam);
            }
        }

        private void RefreshStarLevel(int _level)
        {
            if (null == wnd.goStarList)
            {
                Debug.LogError("星级未部署！");
                return;
            }
            // The first loop lights the first min(level, count) stars and the second turns off the
            // rest; with 5 stars, level 3 lights 0–2 and hides 3–4, while level 7 lights all five
            // and the second loop does nothing.
            for (int i = 0; i < _level && i < wnd.goStarList.Count; i++)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goStarList[i], true);
            }
            for (int i = _level; i < wnd.goStarList.Count; i++)
            {
                GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goStarList[i], false);
            }
        }

        public void SetItemInfo(HeroModule.DataHero _hero)
        {
            if (null == _hero)
            {
                return;
            }
            SLGGame.RefData.Actor actorInfo = SLGGame.RefData.ActorTable.ActorsByKey(_hero.hero_id);

            imgHeroBg.setTexture(TransitionUtil.GetHeroBgTexture(actorInfo.HeroQuality).MainId,
                                    TransitionUtil.GetHeroBgTexture(actorInfo.HeroQuality).SubId);

            imgHeroIcon.setTexture(actorInfo.Icon.Value.MainId, actorInfo.Icon.Value.SubId);

            var _frame = StringUtil.GetHeroFrameTexture(actorInfo.HeroQuality);
            imgFrame.setTexture(_frame.MainId, _frame.SubId);
            var _lvBg = TransitionUtil.GetHeroLvBgTexture(actorInfo.HeroQuality);
            imgBgLv.setTexture(_lvBg.MainId, _lvBg.SubId);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, _hero.Level);

            RefreshStarLevel(_hero.StarLevel);

            // A non-negative result is the team index and is added to the TeamIcon sub id, so
            // index 2 picks the sprite two after the base one.
            int _teamIndex = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_hero.hero_id);
            if(_m_wSptTeam != null && _teamIndex >= 0)
            {
                _m_wSptTeam.setTexture(RefData.GeneralTable.Instance.TeamIcon.Value.MainId, RefData.GeneralTable.Instance.TeamIcon.Value.SubId + _teamIndex);
            }
            // Outside any team the badge texture is left as is, and only its object is hidden.
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTeam, _teamIndex >= 0);
            // A positive RundStage is appended after the name, so stage 2 gives the name followed
            // by " +2".
            var _showName = _hero.RundStage <= 0 ? SLGLanguageSqlite.instance.GetLanguage(_hero.name)
                : StringUtil.StringBuild(SLGLanguageSqlite.instance.GetLanguage(_hero.name), " +", _hero.RundStage);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetQualityString(_hero.hero_id, _showName));

        }

        /// <summary>
        /// Works like the DataHero overload but from raw values, and does not set the background
        /// sprite or the name, which keep what an earlier call set.
        /// </summary>
        public void SetItemInfo(int _heroID, int _level, int _starLevel)
        {
            SLGGame.RefData.Actor actorInfo = SLGGame.RefData.ActorTable.ActorsByKey(_heroID);
            imgHeroIcon.setTexture(actorInfo.Icon.Value.MainId, actorInfo.Icon.Value.SubId);

            var _frame = StringUtil.GetHeroFrameTexture(actorInfo.HeroQuality);
            imgFrame.setTexture(_frame.MainId, _frame.SubId);
            var _lvBg = TransitionUtil.GetHeroLvBgTexture(actorInfo.HeroQuality);
            imgBgLv.setTexture(_lvBg.MainId, _lvBg.SubId);

            GarvaFen.ALUGUICommon.setLabelTxt(wnd.txtHeroLevel, _level);
            RefreshStarLevel(_starLevel);

            int _teamIndex = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_heroID);
            if (_m_wSptTeam != null && _teamIndex >= 0)
            {
                _m_wSptTeam.setTexture(RefData.GeneralTable.Instance.TeamIcon.Value.MainId, RefData.GeneralTable.Instance.TeamIcon.Value.SubId + _teamIndex);
            }
            GarvaFen.ALUGUICommon.setGameObjEnable(wnd.goTeam, _teamIndex >= 0);
        }


        public void InitialInsight(int _insightLevelDis )
        {
            // At 6 or more, the icon becomes the spy hide image, all stars go off, and the frame
            // and level background are hidden.
            if(_insightLevelDis >= 6)
            {
                imgHeroIcon.setTexture(DmConstant.SpyHideImageMainID, DmConstant.SpyHideImageSubID);
                RefreshStarLevel(0);
                imgFrame.hideWnd();
                imgBgLv.hideWnd();
            }
            else
            {
                // The icon and stars are not touched here, so after a hide they stay hidden until
                // SetItemInfo sets them again.
                imgFrame.showWnd();
                imgBgLv.showWnd();
            }
        }


    }
}
