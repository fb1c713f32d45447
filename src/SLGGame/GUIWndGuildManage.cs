/*
 * Runs the guild management panel on the ADDITION layer. Init binds each button to a handler that
 * mostly opens another window, and hides both join-mode indicators. Each show looks up the
 * member's jurisdiction row and keeps it in `refJurisdiction`, which decides which buttons appear
 * and whether the join-mode toggle is synced. Show also registers a per-second timer that
 * refreshes the recruit cooldown until hide removes it. Leaving the guild and switching join mode
 * send requests through `GuildMgr`; the rest only hand off to other windows.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

namespace SLGGame
{
    public partial class GUIWndGuildManage : SLGBasicUIWnd<GUIWndGuildManage, GUIMonoGuildManage>
    {
        public GUIWndGuildManage() : base(EALUIWndLayer.ADDITION) { }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoGuildManage.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoGuildManage.objName;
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
            if (null == wnd)
            {
                return;
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickBtnClose);
            ALUGUICommon.combineBtnClick(wnd.btnChangeName, OnClickBtnChangeName);
            ALUGUICommon.combineBtnClick(wnd.btnChangeCode, OnClickBtnChangeCode);
            ALUGUICommon.combineBtnClick(wnd.btnChangeFlag, OnClickBtnChangeFlag);
            ALUGUICommon.combineBtnClick(wnd.btnChangeLanguage, OnClickBtnChangeLanguage);
            ALUGUICommon.combineBtnClick(wnd.btnChangePublicRep, OnClickBtnChangePublicRep);
            ALUGUICommon.combineBtnClick(wnd.btnChangeInternalRep, OnClickBtnChangeInternalRep);
            ALUGUICommon.combineBtnClick(wnd.btnChangeServer, OnClickBtnChangeServer);
            ALUGUICommon.combineBtnClick(wnd.btnGuildExit, OnClickGuildExit);
            ALUGUICommon.combineBtnClick(wnd.btnRecruit, OnClickRecruit);
            // Every value change reaches `OnToggleClick`. When `_onShowWnd` sets `isOn` to a
            // different value, Unity fires this too, which sends a mode update.
            wnd.tgMode.onValueChanged.AddListener((bool value)=> { OnToggleClick(value); });
            // Both indicators start hidden. They appear only through `setGameObjEnable`, either on
            // show for members who may audit applications or when the toggle flips.
            ALUGUICommon.setGameObjDisable(wnd.goApply);
            ALUGUICommon.setGameObjDisable(wnd.goFree);
        }

        protected override void _onShowWnd()
        {
            // The table key is one above the numeric `guildJob`, so job 0 reads row 1. This must
            // run before `OnButtonEnable` and `SetRecruitBtn`, which read `refJurisdiction`.
            refJurisdiction = RefData.GuildJurisdictionDocTable.GuildJurisdictionDocsByKey((int)Singleton<GuildMgr>.instance.memberInfo.guildJob+1);

            // Only members allowed to audit applications get the toggle synced; `OnButtonEnable`
            // hides the toggle for everyone else.
            if (refJurisdiction.AuditApplication)
            {
                // Toggle on means `Free` mode and off means `Apply` mode.
                wnd.tgMode.isOn = Singleton<GuildMgr>.instance.guildInfo.applyMode == GuildApplyMode.Free ? true : false;
                setGameObjEnable(Singleton<GuildMgr>.instance.guildInfo.applyMode == GuildApplyMode.Free);
            }
            
            //公会功能权限设置
            OnButtonEnable();

            // Paired with the unregister in `_onHideWnd`, so the cooldown refreshes once a second
            // only while the panel is open.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
        }

        protected override void _onHideWnd()
        {
          SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, OnUpdateTime);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {

        }
        //关闭按钮
        void OnClickBtnClose(GameObject _go)
        {
            hideWnd();
        }
        //修改公会名称
        void OnClickBtnChangeName(GameObject _go)
        {
            // Name and code changes share one text-input window; the `CreateNameType` value picks
            // which field is edited.
            SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>.instance.OpenGeneralInput(CreateNameType.GuildName);
        }
        //修改公会缩写
        void OnClickBtnChangeCode(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGeneralTextInput, GUIMonoGeneralTextInput>.instance.OpenGeneralInput(CreateNameType.GuildCode);
        }
        //修改公会旗帜
        void OnClickBtnChangeFlag(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildFlag, GUIMonoGuildFlag>.instance.OpenFlagWnd();
        }
        //修改公会语言
        void OnClickBtnChangeLanguage(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildLanguageSelection, GUIMonoGuildLanguageSelection>.instance.showWnd();
        }
        //编辑公共备忘录
        void OnClickBtnChangePublicRep(GameObject _go)
        {
            // Opens the base info window with the player's own guild and member info, then its
            // announcement editor on top.
            GUIWndGuildBaseInfo.instance.OpenGuildMemberWnd(Singleton<GuildMgr>.instance.guildInfo, Singleton<GuildMgr>.instance.memberInfo, true);
            GUIWndGuildBaseInfo.instance.OpenEditAnn();
        }
        //编辑内部公告
        void OnClickBtnChangeInternalRep(GameObject _go)
        {
            // The guild window is shown before its info sub-window's editor is opened.
            SLGBasicUIWnd<GUIWndGuild, GUIMonoGuild>.instance.showWnd();
            GUIWndGuild.instance.WndSubGuildInfo.OpenEditAnn();
        }
        //跨服公会
        void OnClickBtnChangeServer(GameObject _go)
        {
        }

        //退出公会
        void OnClickGuildExit(GameObject _go)
        {
            // The quit penalty duration comes from the `PlayerExp` row for the current player
            // level and is formatted into the warning text.
            RefData.PlayerExp refPlayerExp = RefData.PlayerExpTable.PlayerExpsByKey(Singleton<CharacterMgr>.instance.PlayerLevel);
            string timeStr = TimeUtil.ConvertSecondsToStringByActivity(refPlayerExp.QuitGuildPunishment, false);

            // A president may leave only as the last member, and only after confirming; with other
            // members left, a tip is shown and nothing is sent.
            if (Singleton<GuildMgr>.instance.IsPresident())
            {
                if (Singleton<GuildMgr>.instance.memberList.Count == 1)
                {
                    SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("GuildQuitLeaderTip", timeStr),
                        () => { Singleton<GuildMgr>.instance.Send_GCWriter_010_014_GuildMemberLeave(); });
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo((SLGLanguageSqlite.instance.GetLanguage("GuildLeaderQuitTip")));
                }
                return;
            }
            // Ordinary members send the leave request only from the confirm callback.
            SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.getLanguage("GuildQuitNormalTip", timeStr),
                () => { Singleton<GuildMgr>.instance.Send_GCWriter_010_014_GuildMemberLeave(); });
        }
        //公会招募
        void OnClickRecruit(GameObject _go)
        {
            SLGBasicUIWnd<GUIWndGuildRecruit, GUIMonoGuildRecruit>.instance.showWnd();
        }
        //准入模式切换
        void OnToggleClick(bool _value)
        {
            if (_value)
            {
                // Each flip sends the new mode at once and updates the indicators locally without
                // waiting for a reply.
                Singleton<GuildMgr>.instance.Send_GCWriter_010_016_GuildApplyModeUpdate((int)GuildApplyMode.Free);

                setGameObjEnable(true);
            }
            else
            {
                Singleton<GuildMgr>.instance.Send_GCWriter_010_016_GuildApplyModeUpdate((int)GuildApplyMode.Apply);

                setGameObjEnable(false);
            }
        }

        void setGameObjEnable(bool _isEnable)
        {
            // The two indicators are opposites, so exactly one is shown.
            ALUGUICommon.setGameObjEnable(wnd.goApply, !_isEnable);
            ALUGUICommon.setGameObjEnable(wnd.goFree, _isEnable);
        }


        //打开公会操作页面
        public void OpenManageWnd()
        {
            showWnd();
        }

        private void OnButtonEnable()
        {
            // Each button appears only when its jurisdiction flag is set.
            ALUGUICommon.setGameObjEnable(wnd.btnChangeName, refJurisdiction.ChangeName);
            ALUGUICommon.setGameObjEnable(wnd.btnChangeCode, refJurisdiction.ChangeCode);
            ALUGUICommon.setGameObjEnable(wnd.btnChangeFlag, refJurisdiction.ChangeFlag);
            ALUGUICommon.setGameObjEnable(wnd.btnChangeLanguage, refJurisdiction.ChangeLanguage);
            ALUGUICommon.setGameObjEnable(wnd.btnChangePublicRep, refJurisdiction.ChangePublicRep);
            ALUGUICommon.setGameObjEnable(wnd.btnChangeInternalRep, refJurisdiction.ChangeInternalRep);
            ALUGUICommon.setGameObjEnable(wnd.tgMode.gameObject, refJurisdiction.AuditApplication);
            

            SetRecruitBtn();
        }

        void SetRecruitBtn()
        {
            // With `ReleaseRecruit`, a `guildRecruitTime` of 0 shows `btnRecruit` and a positive
            // value shows `btnRecruitCD`. Without it, both are hidden. The countdown label is
            // rewritten on every call, which comes from show and then each timer tick.
            ALUGUICommon.setGameObjEnable(wnd.btnRecruit, refJurisdiction.ReleaseRecruit && Singleton<GuildMgr>.instance.guildRecruitTime == 0);
            ALUGUICommon.setGameObjEnable(wnd.btnRecruitCD, refJurisdiction.ReleaseRecruit && Singleton<GuildMgr>.instance.guildRecruitTime > 0);
            ALUGUICommon.setLabelTxt(wnd.txtRecruitCD, TimeUtil.ConvertSecondsToFormatStringMS(Singleton<GuildMgr>.instance.guildRecruitTime));
        }

        void OnUpdateTime(object _obj)
        {
            // The timer payload is ignored; each tick only redraws the recruit state.
            SetRecruitBtn();
        }
    }
}
