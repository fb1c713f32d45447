/*
 * Fills the info panel for one resource point on the world map: level, name, a gold-mine
 * collection bubble, the holding guild's code and flag, a self/ally/enemy collector flag, and a
 * "spied on" eye effect. SetPointInfo stores the point's position and ResourceInfo in fields that
 * _onShowWnd and the message handlers read later, so it has to run before they can match anything.
 * StartInfo subscribes three handlers to four broadcast messages, and ResetInfo unsubscribes the
 * same pairs, hides the flags and drops the eye effect. The collector is resolved the same way in
 * three places: a simulated march collecting at this point counts as the local player; otherwise
 * WorldMapResource.GetResPlayerID is asked.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;

namespace SLGGame
{
	public partial class GUIWndResourcePointInfo : _ATALBasicUISubWnd<GUIMonoResourcePointInfo>
	{
		public GUIWndResourcePointInfo(GUIMonoResourcePointInfo _wnd) 
			: base(_wnd) { }

		protected override void _onWndInitDone()
		{
			if (null == wnd)
				return;

            // (-1, -1) marks that no point has been set yet; _onShowWnd and SetPointInfo skip the
            // flag refresh while x is -1.
            resourcePos = new Vector2(-1, -1);
            if (null != wnd.imgGuild)
            {
                // imgGuild stays null when the mono has no guild image, so every later use checks
                // it first.
                imgGuild = new WCGGuiWndSprite(wnd.imgGuild);
            }
		}

        protected override void _onShowWnd()
        {
            if (resourcePos.x != -1)
            {
                // A simulated collection at this exact point takes precedence over whatever
                // GetResPlayerID reports, and the local player and guild are shown as the
                // collector.
                if (Singleton<WorldMapResource>.instance.simulateResourceVec == resourcePos &&
                    Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Collection)
                {
                    ShowCollectFlag(Singleton<CharacterMgr>.instance.PlayerId, Singleton<CharacterMgr>.instance.GuildId);
                }
                else
                {
                    var collectRes = Singleton<WorldMapResource>.instance.GetResPlayerID((int)resourcePos.x, (int)resourcePos.y);
                    if (collectRes != null)
                    {
                        ShowCollectFlag(collectRes.uid, collectRes.guildID);
                    }
                    else
                    {
                        // Zeros hide the ally flag (guild 0) and the enemy flag (player 0), and
                        // also the self flag as long as the local player id is not 0.
                        ShowCollectFlag(0, 0);
                    }
                }
            }
        }

        protected override void _onHideWnd()
        {
        }

        /// <summary>
        /// Only the flag texture is released here; the sprite wrapper itself is kept until
        /// _onDiscard.
        /// </summary>
        protected override void _onReset()
		{
            if (imgGuild != null)
            {
                imgGuild.discardTexture();
            }
			
		}

		protected override void _onDiscard()
		{
            if (imgGuild != null)
            {
                imgGuild.discard();
                imgGuild = null;
            }
		}

        #region 接口

        /// <summary>
        /// Looks up the simulated resource first, when one is being shown at this position, and
        /// otherwise the ResourceDic entry. isGoldMine and resInfo are cleared first so values from
        /// the previously shown point don't carry over.
        /// </summary>
        public void SetPointInfo(int _lv, string _name, Vector2 _pos)
        {
            resourcePos = _pos;
            isGoldMine = false;
            resInfo = null;
            if (Singleton<WorldMapResource>.instance.showSimulateResource() && _pos == Singleton<WorldMapResource>.instance.simulateResourceVec)
            {
                resInfo = Singleton<WorldMapResource>.instance.simulateResource;
            }
            else if (Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(_pos))
            {
                resInfo = Singleton<WorldMapResource>.instance.ResourceDic[_pos];
            }
            // The bubble is hidden by default and turned back on only for gold mines.
            ALUGUICommon.setGameObjEnable(wnd.goBubble, false);
            if (resInfo != null)
            {
                GrandMapResource refData = resInfo.SourceRef;
                if (refData.Type == EnumMapObjectElement.GoldMine)
                {
                    // isGoldMine is true only for a gold mine while the player is in a guild.
                    // ShowCollectFlag reads it to suppress the self flag and show the player's own
                    // collection as an ally flag.
                    isGoldMine = Singleton<CharacterMgr>.instance.GuildId != 0;
                    // A CollectNum of 0 or less leaves the label empty instead of showing "0".
                    ALUGUICommon.setLabelTxt(wnd.txtCollectNum, resInfo.CollectNum > 0 ? resInfo.CollectNum.ToString() : string.Empty);
                    ALUGUICommon.setGameObjEnable(wnd.goBubble, true);
                }
            }
            ALUGUICommon.setLabelTxt(wnd.lblLv, _lv);
            ALUGUICommon.setLabelTxt(wnd.lblName, SLGLanguageSqlite.instance.getLanguage(_name));
            GrandMapResource resRefData = resInfo.SourceRef;
            // The guild badge shows only for a gold mine whose guildID is non-zero. The guild code
            // label is written in every case, even while the badge is hidden.
            bool show = resRefData.Type == EnumMapObjectElement.GoldMine && resInfo.guildID != 0;
            ALUGUICommon.setGameObjEnable(wnd.goGuild, show);
            ALUGUICommon.setLabelTxt(wnd.txtGuild, TransitionUtil.GetGuildCode(resInfo.guildCode));
            if(imgGuild != null)
            {
                if (show)
                {
                    TransitionUtil.SetGuildFlagIcon(resInfo.guildFlag, imgGuild);
                    imgGuild.showWnd();
                }
                else
                {
                    imgGuild.hideWnd();
                }
            }

            // Uses the same collector resolution as _onShowWnd, so the flags match the new point
            // even when the window is already visible.
            if (resourcePos.x != -1)
            {
                if (Singleton<WorldMapResource>.instance.simulateResourceVec == resourcePos &&
                    Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Collection)
                {
                    ShowCollectFlag(Singleton<CharacterMgr>.instance.PlayerId, Singleton<CharacterMgr>.instance.GuildId);
                }
                else
                {
                    var collectRes = Singleton<WorldMapResource>.instance.GetResPlayerID((int)resourcePos.x, (int)resourcePos.y);
                    if (collectRes != null)
                    {
                        ShowCollectFlag(collectRes.uid, collectRes.guildID);
                    }
                    else
                    {
                        ShowCollectFlag(0, 0);
                    }
                }
            }
            // The argument is ignored; this spawns or removes the eye effect for the newly set
            // point.
            UpdateSpiedOn(null);
        }

        /// <summary>
        /// Sets three flag/bubble pairs. Example with local player 100 in guild 7 and isGoldMine
        /// false: (100, 7) gives self; (200, 7) gives ally; (200, 0) and (200, 9) give enemy; (0,
        /// 0) gives none. With isGoldMine true, (100, 7) gives ally instead of self.
        /// </summary>
        public void ShowCollectFlag(long _playID, long _guildID)
        {
            bool _isShowSelf = _playID == Singleton<CharacterMgr>.instance.PlayerId && !isGoldMine;
            ALUGUICommon.setGameObjEnable(wnd.goFlagSelf, _isShowSelf);
            ALUGUICommon.setGameObjEnable(wnd.goBubbleSelf, _isShowSelf);

            // When isGoldMine is set, the player's own collection lands here, because their guild
            // id is non-zero and matches.
            bool _isShowAlly = ((_playID != Singleton<CharacterMgr>.instance.PlayerId) || isGoldMine) && _guildID == Singleton<CharacterMgr>.instance.GuildId && _guildID != 0;
            ALUGUICommon.setGameObjEnable(wnd.goFlagAlly, _isShowAlly);
            ALUGUICommon.setGameObjEnable(wnd.goBubbleGuild, _isShowAlly);

            // A collector with guild 0 always counts as an enemy, even when the local guild is
            // also 0.
            bool _isShowEnemy = _playID != Singleton<CharacterMgr>.instance.PlayerId && (_guildID == 0 || _guildID != Singleton<CharacterMgr>.instance.GuildId) && _playID != 0;
            ALUGUICommon.setGameObjEnable(wnd.goFlagEnemy, _isShowEnemy);
            ALUGUICommon.setGameObjEnable(wnd.goBubbleEnemy, _isShowEnemy);
        }

        /// <summary>
        /// Unregisters exactly the handlers that StartInfo registers. Only the flags are hidden
        /// here; the bubbles and the guild badge keep their last state.
        /// </summary>
        public void ResetInfo()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, RefreshFlag);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GOLD_INFO, RefreshFlag);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_RESOURCE_BESPIED, UpdateResourceSpiedOn);
            ALUGUICommon.setGameObjEnable(wnd.goFlagSelf, false);
            ALUGUICommon.setGameObjEnable(wnd.goFlagEnemy, false);
            ALUGUICommon.setGameObjEnable(wnd.goFlagAlly, false);
            if (spiedOnObj != null)
            {
                spiedOnObj.forceDiscard();
                spiedOnObj = null;
            }
        }

        public void StartInfo()
        {
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_COLLECTIONCHG, RefreshFlag);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GOLD_INFO, RefreshFlag);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_SPIEDON, UpdateSpiedOn);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_RESOURCE_BESPIED, UpdateResourceSpiedOn);
        }

        #endregion

        #region 辅助逻辑、接收广播

        /// <summary>
        /// Handles collection-change and gold-info broadcasts. The payload is cast to SlgMsgFlag,
        /// and the message is ignored unless its coordinates equal the shown point.
        /// </summary>
        void RefreshFlag(System.Object _objs)
        {
            var msgInfo = (SlgMsgFlag)_objs;
            long id = msgInfo.playerID;
            var posX = msgInfo.posX;
            var posY = msgInfo.posY;
            bool _isShowFlag = msgInfo.isShow;
            Vector2 refreshPos = new Vector2(posX, posY);
            if (refreshPos == resourcePos)
            {
                if (Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(refreshPos))
                {
                    // If the point is missing from ResourceDic, the resInfo stored by SetPointInfo
                    // is kept.
                    resInfo = Singleton<WorldMapResource>.instance.ResourceDic[refreshPos];
                }
                // SourceRef is a struct, so it is wrapped in a nullable to represent "no
                // resource".
                GrandMapResource? resRefData = resInfo != null ? resInfo.SourceRef : null;
                bool _isSwitchFlag = resRefData != null && resRefData.Value.Type == EnumMapObjectElement.GoldMine;
                if (_isSwitchFlag)
                {
                    // For gold mines, the message's isShow is replaced by CollectNum > 0. With
                    // CollectNum 0, the flags are hidden even if the message said to show them.
                    _isShowFlag = resInfo.CollectNum > 0;
                }

                if (Singleton<WorldMapResource>.instance.simulateResourceVec == resourcePos &&
                    Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Collection)
                {
                    ShowCollectFlag(Singleton<CharacterMgr>.instance.PlayerId, Singleton<CharacterMgr>.instance.GuildId);
                    // Returning here skips the collect-count label and guild badge updates while a
                    // simulated collection is active.
                    return;
                }
                else
                {
                    var collectRes = Singleton<WorldMapResource>.instance.GetResPlayerID((int)resourcePos.x, (int)resourcePos.y);
                    if (_isShowFlag && collectRes != null)
                    {
                        ShowCollectFlag(collectRes.uid, collectRes.guildID);
                    }
                    else
                    {
                        // The explicit hides also turn off the self flag when the local player id
                        // is 0, since ShowCollectFlag(0, 0) alone would show it. The bubbles keep
                        // whatever ShowCollectFlag set.
                        ShowCollectFlag(0, 0);
                        ALUGUICommon.setGameObjEnable(wnd.goFlagSelf, false);
                        ALUGUICommon.setGameObjEnable(wnd.goFlagEnemy, false);
                        ALUGUICommon.setGameObjEnable(wnd.goFlagAlly, false);
                    }
                }

                if (_isSwitchFlag)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtCollectNum, resInfo.CollectNum > 0 ? resInfo.CollectNum.ToString() : string.Empty);
                }
                if (resInfo != null)
                {
                    // The badge requires a gold mine with a non-zero guildID, and then follows
                    // _isShowFlag.
                    bool show = _isSwitchFlag && resInfo.guildID != 0 ? _isShowFlag : false;
                    ALUGUICommon.setGameObjEnable(wnd.goGuild, show);
                    ALUGUICommon.setLabelTxt(wnd.txtGuild, TransitionUtil.GetGuildCode(resInfo.guildCode));
                    if (imgGuild != null)
                    {
                        if (show)
                        {
                            TransitionUtil.SetGuildFlagIcon(resInfo.guildFlag, imgGuild);
                            imgGuild.showWnd();
                        }
                        else
                        {
                            imgGuild.hideWnd();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads beSpied only from ResourceDic, so a point that is missing from it is treated as
        /// not spied. An effect is spawned only when none is held, and it is removed when the point
        /// is no longer spied.
        /// </summary>
        void UpdateSpiedOn(System.Object _objs)
        {
            bool beSpied = false;
            if (Singleton<WorldMapResource>.instance.ResourceDic.ContainsKey(resourcePos))
            {
                beSpied = Singleton<WorldMapResource>.instance.ResourceDic[resourcePos].beSpied;
            }
            if (!beSpied)
            {
                if (spiedOnObj != null)
                {
                    spiedOnObj.forceDiscard();
                    spiedOnObj = null;
                }
            }
            else if (spiedOnObj == null)
            {
                Singleton<ManekiMgr>.instance.PlaySfx(
                wnd.goTop.transform.position,
                DmConstant.SpiedEyeMainId,
                DmConstant.SpiedEyeSubId,
                delegate (ManekiObj _obj)
                {
                    // The effect is held once the callback delivers it, at scale 100 and centred
                    // on goTop, which is passed as its parent.
                    spiedOnObj = _obj;
                    _obj.setScale(100);
                    _obj.sfxMono.transform.localPosition = Vector3.zero;
                },wnd.goTop);
            }
        }

        void UpdateResourceSpiedOn(System.Object _obj)
        {
            // Spied-state broadcasts carry a position, and only one matching the shown point
            // triggers a refresh.
            SlgMsgVector2 data = (SlgMsgVector2)_obj;
            if(resourcePos == data.value)
            {
                UpdateSpiedOn(null);
            }
        }

        #endregion
    }
}
