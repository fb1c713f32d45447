/*
 * Shows a hero the player has obtained for the first time, with an effect chosen by quality, skill
 * info and a max-level preview. It closes itself after a seven-second countdown or when the close
 * button is pressed. OpenWnd stores the hero id before showing, and _onShowWnd uses it for the
 * effect and both sub-panels, then subscribes OnUpdateSecond to the per-second timer. Either way
 * out invokes _m_dClickWndDelegate if it is set. Hiding the window discards the effect, clears the
 * actor exhibition and unsubscribes the timer.
 */
using GarvaFen;
using DM;
using Msg.ClientMessage;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public partial class GUIWndFirstAcquisitionHero : SLGBasicUIWnd<GUIWndFirstAcquisitionHero, GUIMonoFirstAcquisitionHero>
    {
        public GUIWndFirstAcquisitionHero() : base(EALUIWndLayer.ADDITION)
        {
            stayDuration = 7;
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoFirstAcquisitionHero.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoFirstAcquisitionHero.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.monoSkillInfo)
            {
                wndSkillInfo = new GUIWndSubHeroDetailInfo(wnd.monoSkillInfo);
            }

            if (null != wnd.monoHero)
            {
                wndHeroPreview = new GUIWndSubHeroPreview(wnd.monoHero);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // Reset on every show so that a reopened window gets the full seven seconds.
            stayDuration = 7;
            PlayEffect();
            if (wndSkillInfo != null)
            {
                wndSkillInfo.SetData(heroRefId);
            }
            if (wndHeroPreview != null)
            {
                wndHeroPreview.SetMaxLevelShow(heroRefId);
            }
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateSecond);

            // showAnimTime is updated only when the animation and its show clip both exist;
            // otherwise it keeps its earlier value.
            if(null != wnd.wndAnimation && null != wnd.wndAnimation.GetClip(wnd.showAniName))
            {
                showAnimTime = wnd.wndAnimation.GetClip(wnd.showAniName).length;
            }
        }

        protected override void _onHideWnd()
        {
            if (effectObj != null)
            {
                effectObj.forceDiscard();
                effectObj = null;
            }
            Singleton<ActorExhibitionMgr>.instance.CleanActorExhibition();
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateSecond);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
            // A click hides the window first and then invokes the delegate; the timer path in
            // OnUpdateSecond does the same two steps in the opposite order.
            if(_m_dClickWndDelegate != null)
            {
                _m_dClickWndDelegate();
            }
        }

        public void OpenWnd(int _heroId)
        {
            // heroRefId must be set before showWnd, because _onShowWnd reads it right away.
            heroRefId = _heroId;
            showWnd();
        }

        public void SetHeroAvatarShow(bool _isShow)
        {
            ALUGUICommon.setGameObjEnable(wnd.goHero, _isShow);
        }

        public void SetHeroInfoShow(bool _isShow)
        {
            ALUGUICommon.setGameObjEnable(wnd.goHeroInfo, _isShow);
        }

        private void PlayEffect()
        {
            Actor actor = ActorTable.ActorsByKey(heroRefId);
            int sceneResId = 6000;
            // Qualities not listed below keep this default, which is the same value used for
            // purple.
            int effectRes = 1009;

            switch (actor.HeroQuality)
            {
                case EnumHeroQuality.blue:
                    effectRes = 1032;
                    break;
                case EnumHeroQuality.purple:
                    effectRes = 1009;
                    break;
                case EnumHeroQuality.orange:
                    effectRes = 1010;
                    break;
                case EnumHeroQuality.red:
                    effectRes = 1011;
                    break;
                case EnumHeroQuality.gold:
                    effectRes = 1012;
                    break;
                default:
                    break;
            }
            // The callback stores the spawned effect so that _onHideWnd can discard it.
            Singleton<ManekiMgr>.instance.PlaySfxByMS(Vector3.zero, sceneResId, effectRes, (ManekiObj _obj) => { effectObj = _obj; }, EALUIWndLayer.ADDITION, wnd.goEffectParent);
            Singleton<PlayAudioMgr>.instance.playOneShotClip(20012, wnd.goEffectParent.transform, Vector3.zero);
        }

        private void OnUpdateSecond(object _obj)
        {
            stayDuration--;
            // Starting from 7, the seventh tick reaches 0 and closes the window; the counter is
            // reset here and again on the next show.
            if (stayDuration <= 0)
            {
                stayDuration = 7;
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateSecond);
                if (_m_dClickWndDelegate != null)
                {
                    _m_dClickWndDelegate();
                }
                hideWnd();
            }
        }
    }
}
