/*
 * Shows one march's details: owner name and power, guild tag, avatar, start and target
 * coordinates, and a countdown with a progress slider. OpenWnd stores the march and player data.
 * Showing runs InitInfo and subscribes to the per-second timer and the speed, cancel and stage
 * change messages, while hiding unsubscribes all four and clears the shown march on the map. The
 * window closes itself when the countdown passes zero, on a cancel message, or when this march
 * changes stage. Buttons recall or speed up the march through confirm and item windows, open the
 * owner's profile, or move the map to either end.
 */
#region Using Declarations

using System;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;
using UnityEngine.UI;

#endregion

namespace SLGGame
{
    // GUIWndMarchInformation UI界面
    public partial class GUIWndMarchInformation : SLGBasicUIWnd<GUIWndMarchInformation, GUIMonoMarchInformation>
    {
        #region 界面创建
        /// <summary>
        /// Opens on the ADDITION window layer. The three properties below tell the base class which
        /// prefab to load and from which resource module.
        /// </summary>
        public GUIWndMarchInformation():base(EALUIWndLayer.ADDITION)
        {
            
        }

        protected override string _monoAssetPath { get { return GUIMonoMarchInformation.assetPath; } }

        protected override string _monoObjName { get { return GUIMonoMarchInformation.objName; } }

        protected override ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }
        
        protected override void _onWndInitDone()
        {
            _m_PlayerIcon = new WCGGuiWndSprite(wnd.imgPlayerIcon);
            
            ALUGUICommon.combineBtnClick(wnd.btnRecall, BtnRecallOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnSpeedUp, BtnSpeedUpOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnView, BtnViewOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnStartPos, BtnStartPosOnClick);
            ALUGUICommon.combineBtnClick(wnd.btnTargetPos,BtnTargetPosOnClick);
        }

        protected override void _onShowWnd()
        {
            InitInfo(_m_MarchInfo);
            
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYCANCELCHG, MarchCancleChg);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, MarchStageChg);
            
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG,UpdateMarchSpeed);
        }


        protected override void _onHideWnd()
        {
            Singleton<WorldMapMgr>.instance.CleanShowMarching();
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYSPEEDCHG,UpdateMarchSpeed);
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, CountDownTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_MYCANCELCHG, MarchCancleChg);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MARCH_STAGECHG, MarchStageChg);
        }

        /// <summary>
        /// Matches only on teamId. overTime becomes the remaining seconds, while _m_NeedTime is
        /// left unchanged, so the slider keeps measuring against the earlier total.
        /// </summary>
        private void UpdateMarchSpeed(object _objs)
        {
            SlgMsgMarchMySpeedChg _newMarchSpeedChg = (SlgMsgMarchMySpeedChg)_objs;

            MarchInfo _newMarchInfo = _newMarchSpeedChg.marchInfo;

            if (_newMarchInfo.teamId != _m_MarchInfo.teamId)
            {
                return;
            }

            int _overTime = _newMarchSpeedChg.overTime;
            
            _m_MarchInfo = _newMarchInfo;

            _m_RemainTime = _overTime;
        }

        #endregion

        #region 界面表现
        /// <summary>
        /// These fields must be set before showWnd, because _onShowWnd builds the whole display
        /// from them.
        /// </summary>
        public void OpenWnd(MarchInfo _info,string _name, int _headId, string _guildCode, long _power)
        {
            _m_PlayerName = _name;
            _m_GuildCode = _guildCode;
            _m_HeadId = _headId;
            _m_MarchInfo = _info;
            _m_Power = _power;
            showWnd();
        }

        /// <summary>
        /// Ownership and recall visibility come from _m_MarchInfo, while coordinates and timing
        /// come from _info. _onShowWnd passes _m_MarchInfo, so both refer to the same march. Recall
        /// is offered only while the march is in the Marching stage.
        /// </summary>
        public void InitInfo(MarchInfo _info)
        {
            ALUGUICommon.setGameObjEnable(wnd.goResPointMyTeam, Singleton<CharacterMgr>.instance.PlayerId == _m_MarchInfo.uid );
            ALUGUICommon.setGameObjEnable(wnd.btnView, Singleton<CharacterMgr>.instance.PlayerId != _m_MarchInfo.uid );
            
            ALUGUICommon.setGameObjEnable(wnd.btnRecall, _m_MarchInfo.stageType == (sbyte) MarchingStatus.Marching );
            ALUGUICommon.setLabelTxt(wnd.txtName, _m_PlayerName);
            ALUGUICommon.setLabelTxt(wnd.txtPower, _m_Power);
            ALUGUICommon.setLabelTxt(wnd.txtStartPos, StringUtil.StringBuild(_info.cityX,@",",_info.cityY));
            ALUGUICommon.setLabelTxt(wnd.txtTargetPos, StringUtil.StringBuild(_info.targetX,@",",_info.targetY));
            ALUGUICommon.setLabelTxt(wnd.txtPlayerPos, StringUtil.StringBuild(_info.targetX,@",",_info.targetY));
            
            // The guild block appears only for a non-empty guild code, which is written in square
            // brackets.
            bool _guild = !String.IsNullOrEmpty(_m_GuildCode);
            
            ALUGUICommon.setGameObjEnable(wnd.goGuildInfo, _guild );
            if (_guild)
            {
                ALUGUICommon.setLabelTxt(wnd.txtGuildName, StringUtil.StringBuild(@"[",_m_GuildCode ,@"]")); 
            }
            
            // 头像
            var iconCfg = MasterIconDocTable.MasterIconDocsByKey(_m_HeadId);
            _m_PlayerIcon.setTexture(iconCfg.MasterIcon.Value.MainId, iconCfg.MasterIcon.Value.SubId);
            
            int passTime = 0;
            // Simulated marches take the distance divided by the simulated march speed, rounded
            // up, and count elapsed time from simulateTime. If the simulated status is neither
            // BackCity nor Marching, elapsed time stays 0 and the previous _m_NeedTime is reused.
            if (_info.isSimulate)
            {
                if (Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.BackCity ||
                    Singleton<WorldMapResource>.instance.simulateStatus == MarchingStatus.Marching) 
                {
                    _m_NeedTime = (int) Math.Ceiling(
                                      Singleton<WorldMapResource>.instance.GetDistance(
                                          new Vector2(_info.targetX, _info.targetY),
                                          new Vector2(_info.cityX, _info.cityY)) /
                                      Singleton<WorldMapResource>.instance.simulateMarch.stageSpeed );
                    
                    passTime = (int) TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(),
                        Singleton<WorldMapResource>.instance.simulateTime);
                }
            }
            else
            
            {
                _m_NeedTime = _info.GetNeetTime();
                passTime = (int) TimeUtil.GetDeltaTimeInSeconds(TimeUtil.GetCurrentTimeByClient(),
                    TimeUtil.GetDataTime(_info.stageStartTm));
            }

            // Example: a need time of 120 s with 30 s passed gives 90 s left and a slider at 0.25.
            // A zero need time shows a full slider instead of dividing by zero.
            _m_RemainTime = _m_NeedTime - passTime;
           
            ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_RemainTime));
            wnd.sldTime.value = _m_NeedTime != 0 ? (float) (passTime) / _m_NeedTime : 1;
        }

        /// <summary>
        /// Runs once a second while shown. With 1 s left, the next tick shows 0 and a full slider;
        /// the tick after that goes negative and hides the window, which also removes this handler.
        /// </summary>
        private void CountDownTime(object _objs)
        {
            _m_RemainTime--;

            if (_m_RemainTime >= 0)
            {
                ALUGUICommon.setLabelTxt(wnd.txtTime, TimeUtil.ConvertSecondsToFormatStringHMS(_m_RemainTime));
                wnd.sldTime.value = _m_NeedTime != 0 ? (float) (_m_NeedTime - _m_RemainTime) / _m_NeedTime : 1;
            }
            else
            {
                hideWnd();
            }
        }

        /// <summary>
        /// The recall token count decides the path. With no token, a confirm box offers to open the
        /// shop item window for the recall token goods. With one or more, the confirm box shows the
        /// count and, on confirm, checks the team status again before requesting the cancel.
        /// </summary>
        private void BtnRecallOnClick(GameObject _go)
        {
            var _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_MarchInfo.teamId);

            if (_teamInfo.MarchingStatu == MarchingStatus.Marching)
            {
                int _cnt = Singleton<ItemMgr>.instance.GetItemCount((int)ItemConstId.CANCEL_MARCH_TOKEN);
                var item = ItemTable.ItemsByKey((int)ItemConstId.CANCEL_MARCH_TOKEN);
                if (_cnt < 1)
                {
                    var _message = SLGLanguageSqlite.instance.getLanguage("CanceMarchFail",
                        SLGLanguageSqlite.instance.getLanguage(item.NameKey));
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_message, ()=>
                    {
                        var _goodsInfo = new GoodsInfo();
                        _goodsInfo.goodsId = GeneralTable.Instance.RecallTokenGoodId;
                        _goodsInfo.SetGoods(GeneralTable.Instance.RecallTokenGoodId);
                        SLGBasicUIWnd<GUIWndRechargeShopItemUse, GUIMonoRechargeShopItemUse>.instance.OpenWindow(_goodsInfo);
                    }, null, true);
                }
                else
                {
                    var _message = SLGLanguageSqlite.instance.getLanguage("ConfirmCanceMarch",
                        SLGLanguageSqlite.instance.getLanguage(item.NameKey), _cnt);
                    
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_message, () =>
                    {
                        if (_teamInfo.MarchingStatu == MarchingStatus.Marching)
                        {
                            Singleton<WorldMapMgr>.instance.RequestMarchCancle(_teamInfo.index);
                        }
                    }, null, true);
                }
            }
        }

        /// <summary>
        /// Closes on any cancel message, without checking which march it was for.
        /// </summary>
        private void MarchCancleChg(object _objs)
        {
            hideWnd();
        }
        
        /// <summary>
        /// Closes only when both the owner uid and the teamId match the shown march.
        /// </summary>
        private void MarchStageChg(object _objs)
        {
            MarchInfo _tgInfo = _objs as MarchInfo;
            if (_tgInfo.uid != _m_MarchInfo.uid ||_tgInfo.teamId != _m_MarchInfo.teamId)
            {
               return;
            }
            hideWnd();
        }

        /// <summary>
        /// Speed-up is offered only for teams that are marching or returning. Once the march's
        /// acceleCount reaches the count allowed for the VIP level, a confirm box points to the VIP
        /// window instead. Otherwise the item window opens in march speed-up mode for this march.
        /// </summary>
        private void BtnSpeedUpOnClick(GameObject _go)
        {
            var _teamInfo = Singleton<BattleTeamMgr>.instance.GetBattleTeamInfo(_m_MarchInfo.teamId);

            if (_teamInfo.MarchingStatu == MarchingStatus.Marching ||
                _teamInfo.MarchingStatu == MarchingStatus.BackCity)
            {
                
                var lelVIP = VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel);
                if (lelVIP.VipMarchSpeedUpTimes <= _m_MarchInfo.acceleCount)
                {
                    var _message = SLGLanguageSqlite.instance.GetLanguage( "SpeedupMarchFail02");
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(_message, () =>
                    {
                        SLGBasicUIWnd<GUIWndVip, GUIMonoVip>.instance.showWnd();
                    }, null, true);
                    return;
                }

                SLGBasicUIWnd<GUIWndItemUse, GUIMonoItemUse>.instance.OpenWindow(EnumItemType.MarchSpeedUp, _m_MarchInfo);
            }
        }

        private void MarchAccelerateCallBack()
        {
            SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage( "MarchSpeedUpOk"));
            
        }

        /// <summary>
        /// Turns a bought-goods message into one reward entry whose count is the goods count times
        /// the shop's buy count. Example: 5 per goods bought 3 times shows 15.
        /// </summary>
        private void RefreshGoods(object _obj)
        {
            var _tmpValue = (SlgMsgBuyGoods) _obj;
            
            var goodsInfo = new GoodsInfo();
            goodsInfo.goodsId = _tmpValue.goodsId;
            goodsInfo.SetGoods(_tmpValue.goodsId);
            
            var _result = new ItemReward( goodsInfo);
            _result.count = goodsInfo.count * Singleton<ShopMgr>.instance.buyCount;
            _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(
                new System.Collections.Generic.List<ItemReward>{_result});
        }
        
        private void BtnViewOnClick(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndPlayerInfoView, GUIMonoPlayerInfoView>.instance.OpenWindow(_m_MarchInfo.uid);
        }

        /// <summary>
        /// The window hides before the map moves; both position buttons pass the same flags to
        /// GoToCoordinate.
        /// </summary>
        private void BtnStartPosOnClick(GameObject _go)
        {
            hideWnd();
            Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(_m_MarchInfo.cityX, _m_MarchInfo.cityY),true, false, true);
        }
        
        private void BtnTargetPosOnClick(GameObject _go)
        {
            hideWnd();
            Singleton<WorldMapMgr>.instance.GoToCoordinate(new Vector2(_m_MarchInfo.targetX, _m_MarchInfo.targetY),true, false, true);
        }

        /// <summary>
        /// Reset drops only the shown avatar texture, whereas discard releases the sprite wrapper
        /// itself and clears the field.
        /// </summary>
        protected override void _onReset()
        {
            if (_m_PlayerIcon != null)
            {
                _m_PlayerIcon.discardShowTexture();
            }
        }

        protected override void _onDiscard()
        {
            if (_m_PlayerIcon != null)
            {
                _m_PlayerIcon.discard();
                _m_PlayerIcon = null;
            }
        }
        #endregion
    }
}
