/*
 * Shows one hero's result after a battle: icon, quality frame, level, a level-up marker, stars and
 * an animated experience bar with a "+N" gain label. SetItemData pops the row in with a scale
 * tween and starts the bar at the previous experience fraction. When levels were gained, the bar
 * fills to 1 and OnHeroUpLevel chains itself once per gained level, counting down _m_AddLevel and
 * playing a sound each time. The chain ends at _m_FinallyVale, the fill fraction at the current
 * level. _onReset only drops textures so the row can be reused, while _onDiscard releases the
 * sprite wrappers.
 */
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndHeroUpgradeItem : _ATALUGUIBasicGridItemWnd<GUIMonoHeroUpgradeItem>
    {
        public GUIWndHeroUpgradeItem(GUIMonoHeroUpgradeItem _wnd)
            : base(_wnd)
        {
            // The sprite wrappers are built in the constructor, so they exist before any
            // SetItemData call.
            _m_HeroIcon = new WCGGuiWndSprite(wnd.imgIcon);
            _m_IconFrame = new WCGGuiWndSprite(wnd.imgFrame);
        }

        protected override void _onWndInitDone()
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
            if (_m_HeroIcon != null)
                _m_HeroIcon.discardTexture();
            if (_m_IconFrame != null)
                _m_IconFrame.discardTexture();
        }

        protected override void _onDiscard()
        {
            if (_m_HeroIcon != null)
            {
                _m_HeroIcon.discard();
                _m_HeroIcon = null;
            }
            if (_m_IconFrame != null)
            {
                _m_IconFrame.discard();
                _m_IconFrame = null;
            }
        }

        public void SetItemData(GC2GS.GC2GS_ActorExp _actorExp)
        {
            // Starting at zero scale and tweening to one over 0.5 s makes the row pop in each time
            // its data is set.
            getGameObj().transform.localScale = Vector3.zero;
            getGameObj().transform.DOScale(Vector3.one, 0.5f);

            var actor = ActorTable.ActorsByKey(_actorExp.getActorItemId());
            _m_HeroIcon.setTexture(actor.Icon.Value.MainId, actor.Icon.Value.SubId);
            var frame = StringUtil.GetHeroFrameTexture(actor.HeroQuality);
            _m_IconFrame.setTexture(frame.MainId, frame.SubId);
            ALUGUICommon.setLabelTxt(wnd.txtLevel, _actorExp.getNowLevel());
            ALUGUICommon.setGameObjEnable(wnd.goUpIcon, _actorExp.getPreLevel() < _actorExp.getNowLevel());
            var account = HeroModule.BizHero.GetDataHero(_actorExp.getActorItemId());
            RefreshStarLevel(account.StarLevel);
            // The row counts as capped when its level has reached the player's level and its
            // experience did not change. The max marker then replaces the level section, and no
            // bar animates.
            var isMax = _actorExp.getNowLevel() >= Singleton<CharacterMgr>.instance.PlayerLevel
                        && _actorExp.getNowExp() == _actorExp.getPreExp();
            ALUGUICommon.setGameObjEnable(wnd.goMax, isMax);
            ALUGUICommon.setGameObjEnable(wnd.goLevel, !isMax);
            if (!isMax)
            {
                var heroExp = HeroExpTable.HeroExpsByKey(_actorExp.getNowLevel());
                // The final fill is the fraction of the current level's requirement. For example,
                // 30 of 120 gives 0.25.
                _m_FinallyVale = _actorExp.getNowExp() / ((float)heroExp.Exp);
                int showExp = 0;
                _m_AddLevel = _actorExp.getNowLevel() - _actorExp.getPreLevel();
                if (_m_AddLevel > 0)
                {
                    heroExp = HeroExpTable.HeroExpsByKey(_actorExp.getPreLevel());
                    var nowValue = _actorExp.getPreExp() / ((float)heroExp.Exp);
                    // The gain is the remainder of the previous level plus the new experience. For
                    // example, a requirement of 100, previous experience 80 and current experience
                    // 30 give +50.
                    showExp = heroExp.Exp - _actorExp.getPreExp() + _actorExp.getNowExp();
                    wnd.sldExp.value = nowValue;
                    // The bar fills to 1 in one second, then OnHeroUpLevel takes over for the next
                    // level.
                    DOTween.To(() => wnd.sldExp.value, x => wnd.sldExp.value = x,
                        1, 1f).OnComplete(OnHeroUpLevel);
                }
                else
                {
                    // With no level gained, heroExp is still the current level's row. Previous 20
                    // and current 50 out of 100 move the bar from 0.2 to 0.5 and show +30.
                    showExp = _actorExp.getNowExp() - _actorExp.getPreExp();
                    var nowValue = _actorExp.getPreExp() / ((float)heroExp.Exp);
                    wnd.sldExp.value = nowValue;
                    DOTween.To(() => wnd.sldExp.value, x => wnd.sldExp.value = x,
                        _m_FinallyVale, 1f);
                }

                ALUGUICommon.setLabelTxt(wnd.txtExp, StringUtil.StringBuild("+", showExp));
            }
        }
        
        private void OnHeroUpLevel()
        {
            // Each call uses up one gained level and empties the bar before refilling it.
            _m_AddLevel--;
            wnd.sldExp.value = 0;
            Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, 6000, 1016, null, EALUIWndLayer.NORMAL, getGameObj());
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_FIGHT_OVERUPGRADESOUND, Time.frameCount);
            // With 2 levels gained, the first fill and one refill each end in this method. The
            // second call finds 0 levels left and settles the bar at the final fraction.
            if (_m_AddLevel > 0)
                DOTween.To(() => wnd.sldExp.value, x => wnd.sldExp.value = x, 1, 0.5f).OnComplete(OnHeroUpLevel);
            else
                DOTween.To(() => wnd.sldExp.value, x => wnd.sldExp.value = x, _m_FinallyVale, 0.5f);
        }
        
        /// <summary>
        /// Star i is shown only when i is below the level. For example, level 3 shows stars 0 to 2
        /// and hides the rest.
        /// </summary>
        private void RefreshStarLevel(int _level)
        {
            for (var i = 0; i < wnd.goSatrList.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goSatrList[i], i < _level);
            }
        }
    }
}
