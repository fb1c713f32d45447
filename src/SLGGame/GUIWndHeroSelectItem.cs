/*
 * A grid item shows one hero as a candidate for a battle team slot and lets the player put the
 * hero into the slot or take the current hero out. InitInfo stores the team, slot and hero IDs in
 * fields, and the button handlers read those fields later, so InitInfo must run before any click.
 * Selecting checks whether the hero already sits in a team and may ask for confirmation before
 * requesting the change. Removing checks the arena hero count and the marching state first. Both
 * request callbacks broadcast team update messages and play a sound.
 */
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using static SLGGame.HeroModule;
    using RefData;

    public partial class GUIWndHeroSelectItem : _ATALUGUIBasicGridItemWnd<GUIMonoHeroSelectItem>
    {
        public GUIWndHeroSelectItem(GUIMonoHeroSelectItem _wnd)
            : base(_wnd)
        {
            // The icon sub-item is built in the constructor around wnd.heroIconItem, so InitInfo
            // can use it at once; _onDiscard releases it.
            this.gUIWndHeroIconItem = new GUIWndHeroIconItem(wnd.heroIconItem);
        }

        protected override void _onWndInitDone()
        {
            // These handlers act on whatever team, slot and hero the last InitInfo call stored.
            ALUGUICommon.combineBtnClick(wnd.btnSelect, OnClickBtnSelect);
            ALUGUICommon.combineBtnClick(wnd.btnDischarge, OnClickBtnDischarge);
            // The style and camp images are optional on the prefab, so their wrappers can stay
            // null; InitInfo and _onDiscard check for that.
            if (null != wnd.imgSryle)
            {
                _m_SptStyle = new WCGGuiWndSprite(wnd.imgSryle);
            }

            if (null != wnd.imgCamp)
            {
                _m_SptCamp = new WCGGuiWndSprite(wnd.imgCamp);
            }
        }

        protected override void _onShowWnd()
        {
        }

        protected override void _onHideWnd()
        {
        }

        protected override void _onDiscard()
        {
            // Each wrapper is discarded and then set to null, so a second discard skips it.
            if (_m_SptStyle != null)
            {
                _m_SptStyle.discard();
                _m_SptStyle = null;
            }
            if (_m_SptCamp != null)
            {
                _m_SptCamp.discard();
                _m_SptCamp = null;
            }

            if (gUIWndHeroIconItem != null)
            {
                gUIWndHeroIconItem.discard();
                gUIWndHeroIconItem = null;
            }
        }

        protected override void _onReset()
        {
        }

        /// <summary>
        /// Guards run in a fixed order: the arena count check, then the marching check, then the
        /// empty slot check; only then is the request sent.
        /// </summary>
        void OnClickBtnDischarge(GameObject _go)
        {
            BattleTeamInfo info = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_TeamID);
            switch (_m_TeamID)
            {
                case 4: //竞技
                    {
                        // In team 4 a count of 1 means this is the last hero, so the removal is
                        // refused with a tip.
                        if(info.GetBattleTeamHeroCount() == 1)
                        {
                            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Arena1HeroDemand"));
                            return;
                        }
                        break;
                    }
                default:
                    break;
            }

            // A team that is not marching-free shows its own status tip and sends no request.
            if (!info.IsMarchingFree())
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(info.GetMarchingStatusTip()));
                return;
            }
            // A slot with HeroID 0 holds no hero, so nothing is sent. The ID is kept in
            // _m_OldHeroID because DepartureCallBack takes no arguments but needs it.
            if(info.HeroList[_m_Slot].HeroID != 0)
            {
                _m_OldHeroID = info.HeroList[_m_Slot].HeroID;
                Singleton<BattleTeamMgr>.instance.RequestTeamOutBattle(_m_TeamID, _m_Slot, DepartureCallBack);
            }
        }

        void DepartureCallBack()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE,null);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_TEAMOUTBATTLE, _m_OldHeroID);
            // The removed hero's actor row supplies the localized name placed into the
            // DischargeTips text.
            RefData.Actor actor = RefData.ActorTable.ActorsByKey(_m_OldHeroID);
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("DischargeTips",SLGLanguageSqlite.instance.GetLanguage(actor.Name)));
            Singleton<PlayAudioMgr>.instance.playOneShotClip(20092);
        }
        /// <summary>
        /// 上阵按钮
        /// </summary>
        /// <param name="_go"></param>
        void OnClickBtnSelect(GameObject _go)
        {
            // The code reads -1 as "the hero is in no team".
            int oldTeamID = Singleton<BattleTeamMgr>.instance.IsHeroInBattleTeam(_m_HeroID);

            // Team 4 skips these checks, so a hero from another team goes straight to the request.
            if (oldTeamID != -1 && _m_TeamID != 4)
            {
                BattleTeamInfo oldInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(oldTeamID);
                if (!oldInfo.IsMarchingFree())
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(oldInfo.GetMarchingStatusTip()));
                    return;
                }
                // Moving between teams needs confirmation; TeamIntoBattle then runs only from the
                // confirm callback. The team number is shown one-based, so team 0 appears as 1.
                if (oldTeamID != _m_TeamID)
                {
                    string content = SLGLanguageSqlite.instance.getLanguage("HeroReplacement", oldTeamID + 1);
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(content, () => { TeamIntoBattle(); }, null, true);
                }
                else
                {
                    TeamIntoBattle();
                }
            }
            else
            {
                TeamIntoBattle();
            }
        }

        void TeamIntoBattle()
        {
            // The request uses the slot and hero stored by InitInfo; the callback runs only after
            // it completes.
            Singleton<BattleTeamMgr>.instance.RequestTeamIntoBattle(_m_TeamID, _m_Slot, _m_HeroID, TeamIntoBattleCallBack);
        }

        void TeamIntoBattleCallBack()
        {
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_SELECTCLOSEDBATTLE, null);
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_TEAM_TEAMINTOBATTLE, _m_HeroID);
            Singleton<PlayAudioMgr>.instance.playOneShotClip(20092);
        }
        /// <summary>
        /// 上阵状态更新
        /// </summary>
        void SelectState(bool _isShow)
        {
            ALUGUICommon.setGameObjEnable(wnd.goSelect, _isShow);
        }
        /// <summary>
        /// 更新信息
        /// </summary>
        public void InitInfo(int _oldHeroID, int _teamID, int _slot, HeroModule.DataHero _hero,int _recHeroID)
        {
            _m_Slot = _slot;
            _m_TeamID = _teamID;
            _m_HeroID = _hero.hero_id;
            _m_RecHeroID = _recHeroID;
            gUIWndHeroIconItem.SetItemInfo(_hero);

            // The selected marker shows only when this item's hero is the one already in the slot;
            // for example, _oldHeroID 1005 with hero 1005 shows it.
            SelectState(_oldHeroID == _m_HeroID);

            if (wnd.goAsyncTeam != null)
            {
                // The arena-team marker is optional and reflects whether the hero is in the arena
                // team.
                ALUGUICommon.setGameObjEnable(wnd.goAsyncTeam, Singleton<BattleTeamMgr>.instance.IsHeroInArenaTeam(_m_HeroID));
            }

            if (_m_SptStyle != null)
            {
                _m_SptStyle.setTexture(BizHero.GetArmyTypeSprite(_hero.ArmyType));
            }

            if (_m_SptCamp != null)
            {
                _m_SptCamp.setTexture(BizHero.GetCampTypeSprite(_hero.ActorRefdata.ActorCampType));
            }

            if (wnd.goRecommend != null)
            {
                // The recommendation marker shows only for the hero whose ID equals _recHeroID.
                ALUGUICommon.setGameObjEnable(wnd.goRecommend, _recHeroID == _m_HeroID);
            }
        }
    }
}
