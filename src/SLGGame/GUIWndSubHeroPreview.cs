/*
 * Shows one hero's preview: a Spine avatar, army and camp icons, name, rune stage, star row and
 * fight power. It is filled either from a player's hero through SetHeroData or at the configured
 * maximum rank and star through SetMaxLevelShow. Both entry points store heroId first, and every
 * later lookup, including the refresh handlers, reads that field. While shown, the window listens
 * for star, rune, equipment and level messages and redraws only the affected parts by rereading
 * the hero's data by heroId. Hiding removes the same five registrations and clears the avatar, and
 * the army and camp buttons toggle their text popups.
 */
using System.Collections.Generic;
using GarvaFen;
using DG.Tweening;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndSubHeroPreview : _ATALBasicUISubWnd<GUIMonoSubHeroPreview>
    {
        public GUIWndSubHeroPreview(GUIMonoSubHeroPreview _wnd) : base(_wnd)
        {
        }

        protected override void _onWndInitDone()
        {
            if (null != wnd.imgStyle)
            {
                _m_wArmyType = new WCGGuiWndSprite(wnd.imgStyle);
            }
            if (null != wnd.imgCamp)
            {
                _m_wCampType = new WCGGuiWndSprite(wnd.imgCamp);
            }
            ALUGUICommon.combineBtnClick(wnd.btnArm, BtnArmOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnCamp, OnClickCamp);
        }

        protected override void _onShowWnd()
        {
            // Each registration here is paired with an UnregisterMsg of the same type and handler
            // in _onHideWnd; adding one without the other leaves a handler subscribed after
            // hiding.
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, RefreshStarLevelUp);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_RUNELIST, RefreshRuneLevel);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateHeroPower);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateHeroPower);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_LEVEL, OnUpdateHeroPower);
        }


        protected override void _onHideWnd()
        {
            if (null != actorMono)
            {
                actorMono.Clear();
            }

            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_STARLEVEL, RefreshStarLevelUp);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_RUNELIST, RefreshRuneLevel);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_EQUIP_DETAIL, OnUpdateHeroPower);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_EQUIP_INFO, OnUpdateHeroPower);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_LEVEL, OnUpdateHeroPower);
        }


        /// <summary>
        /// Reset frees only the loaded textures and keeps the wrappers for reuse; _onDiscard is
        /// what drops the wrappers and the avatar.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_wArmyType != null)
            {
                _m_wArmyType.discardTexture();
            }
            if (_m_wCampType != null)
            {
                _m_wCampType.discardTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_wArmyType != null)
            {
                _m_wArmyType.discard();
            }
            if (_m_wCampType != null)
            {
                _m_wCampType.discard();
            }
            _m_wArmyType = null;
            _m_wCampType = null;

            if (null != actorMono)
            {
                actorMono.Clear();
            }
            actorMono = null;
        }

        /// <summary>
        /// 设置英雄信息
        /// </summary>
        /// <param name="_hero"></param>
        public void SetHeroData(HeroModule.DataHero _hero)
        {
            // heroId must be set before the helpers below, because SetAvantar and SetBaseDetail
            // look the hero up by this field rather than taking a parameter.
            heroId = _hero.hero_id;
            SetAvantar();
            SetBaseDetail();
            SetRuneStage(_hero.RundStage);
            SetStarLevel(_hero.StarLevel);
            ALUGUICommon.setLabelTxt(wnd.txtPower, _hero.FightPower);
        }

        /// <summary>
        /// 设置英雄最大显示(图鉴部分)
        /// </summary>
        /// <param name="_heroId"></param>
        public void SetMaxLevelShow(int _heroId)
        {
            heroId = _heroId;
            SetAvantar();
            SetBaseDetail();
            // Unlike SetHeroData, this path leaves txtPower as it was.
            SetRuneStage(GeneralTable.Instance.CurrentMaxHeroRank);
            SetStarLevel(GeneralTable.Instance.CurrentMaxHeroStar);
        }

        private void BtnArmOnClick(GameObject go)
        {
            // The second lookup keys ActorTable by the hero's ArmyType value, and the army kind
            // text comes from that row, not from the hero's own row.
            Actor dataActor = ActorTable.ActorsByKey(heroId);
            Actor actor = ActorTable.ActorsByKey(dataActor.ArmyType);
            var armyType = SLGLanguageSqlite.instance.getLanguage(actor.ArmyKindtype.ToString());

            // The popup's current state picks the branch: opening registers btnArm and goArm with
            // SetSLGGraphicRaycaster, closing calls DelSLGGraphicRaycaster, and only then is goArm
            // flipped.
            if (!wnd.goArm.activeSelf)
            {
                List<GameObject> objectList = new List<GameObject>();
                objectList.Add(wnd.btnArm);
                SetSLGGraphicRaycaster(objectList, wnd.goArm);
            }
            else
            {
                DelSLGGraphicRaycaster();
            }

            ALUGUICommon.setGameObjEnable(wnd.goArm, !wnd.goArm.activeSelf);
            ALUGUICommon.setLabelTxt(wnd.txtArm, SLGLanguageSqlite.instance.getLanguage("CarrySoldier", armyType));
        }

        private void OnClickCamp(GameObject _go)
        {
            // Same toggle pattern as BtnArmOnClick, for goTxtCamp; the camp text itself is written
            // in SetBaseDetail.
            if (!wnd.goTxtCamp.activeSelf)
            {
                List<GameObject> objectList = new List<GameObject>();
                objectList.Add(wnd.btnCamp);
                SetSLGGraphicRaycaster(objectList, wnd.goTxtCamp);
            }
            else
            {
                DelSLGGraphicRaycaster();
            }
            ALUGUICommon.setGameObjEnable(wnd.goTxtCamp, !wnd.goTxtCamp.activeSelf);
        }

        // 设置英雄头像
        private void SetAvantar()
        {
            // The previous hero's actor is cleared and dropped before loading, so the old actor is
            // not left in actorMono while the new one loads.
            if (null != actorMono) { 
                actorMono.Clear();
                actorMono = null;
            }
            Singleton<ActorExhibitionMgr>.instance.LoadSpineActor(heroId,wnd.goAvatar.gameObject, true, OnLoadHeroCallback);
        }

        private void OnLoadHeroCallback(SpineActorMono _mono)
        {
            actorMono = _mono;

            // The click is deferred to the next frame and rechecks actorMono, which SetAvantar or
            // _onDiscard may have nulled in between.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(()=>
            {
                if (null == actorMono)
                {
                    return;
                }
                actorMono.OnClick(actorMono.gameObject);
                
            }));
            
        }

        //设置基本信息
        private void SetBaseDetail()
        {
            Actor dataActor = ActorTable.ActorsByKey(heroId);
            if (_m_wArmyType != null)
            {
                _m_wArmyType.setTexture(HeroModule.BizHero.GetArmyTypeSprite(dataActor.ArmyKindtype));
            }
            if (_m_wCampType != null)
            {
                _m_wCampType.setTexture(HeroModule.BizHero.GetCampTypeSprite(dataActor.ActorCampType));
            }
            ALUGUICommon.setLabelTxt(wnd.txtCamp, HeroModule.BizHero.GetCampTypeDesc(dataActor.ActorCampType));
            ALUGUICommon.setLabelTxt(wnd.txtName, TransitionUtil.GetQualityString(heroId, SLGLanguageSqlite.instance.GetLanguage(dataActor.Name)));
        }

        // 设置符文
        private void SetRuneStage(int _runeStage)
        {
            // A stage of 0 clears the label; stage 3 shows "+3" passed through GetQualityString
            // for this hero.
            ALUGUICommon.setLabelTxt(wnd.txtHeroStage, _runeStage != 0 ? TransitionUtil.GetQualityString(heroId, "+" + _runeStage.ToString()) : string.Empty);
        }

        // 设置英雄星级
        private void SetStarLevel(int _starLevel)
        {
            // Each star index below the level is shown and the rest hidden; for a level of 3,
            // goStars[0] to goStars[2] are on and any further ones off.
            for (var i = 0; i < wnd.goStars.Count; i++)
            {
                ALUGUICommon.setGameObjEnable(wnd.goStars[i], i < _starLevel);
            }
        }

        private void SetPower()
        {
            // Power is reread from the hero data by heroId instead of being passed in, so every
            // refresh handler shows the current value.
            HeroModule.DataHero heroData = HeroModule.BizHero.GetDataHero(heroId);
            ALUGUICommon.setLabelTxt(wnd.txtPower, heroData.FightPower);
        }

        #region 数据刷新

        private void RefreshStarLevelUp(object _objs)
        {
            SlgMsgStarLevel msg = (SlgMsgStarLevel) _objs;
            // Only the star for the new level is switched on, leaving earlier ones as they were;
            // starLevel 4 enables goStars[3].
            ALUGUICommon.setGameObjEnable(wnd.goStars[msg.starLevel - 1]);
            SetPower();
        }

        private void RefreshRuneLevel(object _objs)
        {
            // The message payload is ignored; the rune stage is reread for heroId.
            HeroModule.DataHero heroData = HeroModule.BizHero.GetDataHero(heroId);
            SetRuneStage(heroData.RundStage);
            SetPower();
        }

        private void OnUpdateHeroPower(object _obj)
        {
            SetPower();
        }

        #endregion

        private void hch()
        {
            if (null == actorMono) return;
            actorMono.OnClick(actorMono.gameObject);
        }
    }
}
