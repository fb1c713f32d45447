using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using SLGGame;
using StandInServers;
using Xunit;

namespace Game.Tests
{
    [Collection("GameStart")]
    public class TutorialSettingsJobTests
    {
        private readonly GameStart _m_start;

        public TutorialSettingsJobTests(GameStart _start) { _m_start = _start; }

        // A new player (tutorials on: the host on a fresh data root) sees the battle tutorial's first step
        // (Tutorial 1, Win_Tutorial_1): its step's condition holds (the tutorial screen), its effects mark it
        // done (saved with 1/9) and end it a second later, and the next tutorial asked for is the second step
        // (Tutorial 2, Win_Tutorial_2).
        [Fact]
        public void ANewPlayerGoesFromTheFirstTutorialStepToTheSecond()
        {
            string root = Path.Combine(Path.GetTempPath(), "start-steps-" + Guid.NewGuid().ToString("N"));
            GameStart.copyDataRoot(root);
            try
            {
                string log = StartTests._runTheStart(200, out string errors, "--root", root);
                int done = log.IndexOf("reply to 1/9: GC2GS_001_009_SetGuideInfoRes");
                Assert.True(done > 0);
                Assert.True(log.IndexOf("object: Win_Tutorial_2") > done);
                Assert.DoesNotContain("Exception", errors);
            }
            finally
            {
                Directory.Delete(root, true);
            }
        }

        // The lord window's setting button opens the settings: the music and the march animation switched off are
        // saved (32/1); a push switch loaded at the login (29/1, one byte each) is switched off and on again (29/2).
        [Fact]
        public void SettingsSaveTheMusicAndAPushSwitch()
        {
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.settingBtn);
            _m_start.tickUntil(() => GUIWndSetUp.instance.isShow);
            GUIMonoSetUp wnd = GUIWndSetUp.instance.wnd;
            // the main page shows none of its pages' parts (base, push, bug, other, language)
            Assert.False(wnd.sldMusic.gameObject.activeInHierarchy || wnd.btnPushBack.activeInHierarchy || wnd.btnSubmit.activeInHierarchy
                || wnd.tgMarchAnimOn.gameObject.activeInHierarchy || wnd.btnUpgradeInstantly.activeInHierarchy);

            GameStart.press(wnd.btnBase);
            wnd.tgMusicOff.isOn = true;
            Assert.False(SettingMgr.instance.musicToggle);
            _m_start.tickUntil(() => _m_start.sent("GC2GS_032_001_ChangeSetting").Count > 0);
            wnd.tgMusicOn.isOn = true;
            GameStart.press(wnd.btnBaseBack);

            // the other page: the march animation's off tapped turns its on off (the pair's group) and is saved (32/1)
            GameStart.press(wnd.btnOther);
            int saves = _m_start.sent("GC2GS_032_001_ChangeSetting").Count;
            wnd.tgMarchAnimOff.OnPointerClick(null);
            Assert.False(wnd.tgMarchAnimOn.isOn || SettingMgr.instance.marchAnim);
            _m_start.tickUntil(() => _m_start.sent("GC2GS_032_001_ChangeSetting").Count > saves);
            wnd.tgMarchAnimOn.OnPointerClick(null);
            GameStart.press(wnd.btnOtherBack);

            GameStart.press(wnd.btnPush);
            // the item of the table's first switch; its off toggle tapped, then its on toggle (its listener: the
            // item's toggles are in no group, so the on toggle is still on)
            int type = (int)SLGGame.RefData.PushMessageSwitchTable.PushMessageSwitchs(0).Type;
            GUIMonoSetUpPushItem item = wnd.goDevelop.GetComponentInChildren<GUIMonoSetUpPushItem>(true);
            item.tgOff.isOn = true;
            _m_start.tickUntil(() => !SettingMgr.instance.GetPushToggle(type));
            item.tgOn.onValueChanged.Invoke(true);
            _m_start.tickUntil(() => SettingMgr.instance.GetPushToggle(type));
            GameStart.press(wnd.btnPushBack);

            GameStart.press(wnd.btnClose);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
            _m_start.tickUntil(() => GUIWndMain.instance.isShow);
        }

        // The notice before the game (PHP 501, read at the login): its time is over, so the login stage went on without
        // it; the notice window shows it as the login stage opens it for a notice within its time, and its close
        // button quits it.
        [Fact]
        public void TheNoticeBeforeTheGameShowsInTheNoticeWindow()
        {
            NoticeInfo notice = LANRARIASingleton<NoticeMgr>.instance.beforeNotice;
            Assert.Equal(StandInNotice.TITLE, notice.title);
            Assert.False(LANRARIASingleton<NoticeMgr>.instance.hasBeforeNotice);

            _ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.EnterScene(notice);
            _m_start.tickUntil(() => WCGPGUIWndNotice.instance.isShow);
            Assert.Equal(StandInNotice.SUBJECT, WCGPGUIWndNotice.instance.wnd.monoNoticeInfo.txtTitle.text);
            Assert.Equal(StandInNotice.TEXT, WCGPGUIWndNotice.instance.wnd.monoNoticeInfo.txtContent.text);
            WCGPGUIWndNotice.instance.wnd.btnClose.onClick.Invoke();
            _m_start.tickUntil(() => !_ATWCGBasicAdditionUIScene<WCGGGUIAddSceneBefroeNotice>.instance.isEntered);
        }

        // The debug panel: the start creates it (the boot scene's camera: its debug prefab, DebugPanel) when the settings
        // asset's isShowDebug is on; the shared start has it off, so the test creates it as the camera does. Its cheat
        // button opens the cheat console, whose Send button (an OnGUI button: the engine stand-in draws none) sends
        // the command typed (7/1); the reply's result comes back into the console's record.
        [Fact]
        public void ACheatCommandComesBackInTheCheatConsole()
        {
            UnityEngine.Object.Instantiate(Singleton<WCGGame>.instance.mainCamera.wcgGameSetting.debug);
            DebugCheat.isOpen = true;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            typeof(DebugCheat).GetField("cheatString", flags).SetValue(DebugCheat.instance, "addgold 100");
            typeof(DebugCheat).GetMethod("SendCheatMessage", flags).Invoke(DebugCheat.instance, new object[] { "addgold 100" });
            _m_start.tickUntil(() => ((string)typeof(DebugCheat).GetField("recordString", flags).GetValue(DebugCheat.instance))
                .Contains("from server:\naddgold 100"));
            DebugCheat.isOpen = false;
        }

        // The SDK test screen's guest login (BtnGuestLogin) while the sign-in address is down (404, its fallback's too):
        // the failure, a plain error text, leaves the screen with no account and user name.
        [Fact]
        public void AFailedGuestLoginOnTheSDKTestScreenClearsItsAccount()
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
            WCGSDKLoginPlatformInfo guest = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(EWCGAppLoginPlatformType.GUEST);
            GarvaFen.WCGPlatLoginInfo plat = GarvaFen.ALSOGlobalSetting.Instance.platInfo;
            string url = guest.loginSignUrl, fallback = plat.guestLoginFallbackURL;
            typeof(WCGSDKLoginPlatformInfo).GetField("_m_sLoginSignUrl", flags).SetValue(guest, url + "/down");
            plat.guestLoginFallbackURL = url + "/down";
            SDKTest.SDKLogin_Test screen = new UnityEngine.GameObject("SDKLoginTest").AddComponent<SDKTest.SDKLogin_Test>();
            screen.accountInfo = screen.gameObject.AddComponent<UnityEngine.UI.Text>();
            screen.accountInfo.text = "userName: 1";
            screen.UserName = "1";
            try
            {
                screen.BtnGuestLogin();
                _m_start.tickUntil(() => screen.UserName == string.Empty);
                Assert.Equal(string.Empty, screen.accountInfo.text);
            }
            finally
            {
                typeof(WCGSDKLoginPlatformInfo).GetField("_m_sLoginSignUrl", flags).SetValue(guest, url);
                plat.guestLoginFallbackURL = fallback;
                typeof(GuestLogin).GetField("_m_useIp", flags).SetValue(Singleton<GuestLogin>.instance, false);
                UnityEngine.Object.Destroy(screen.gameObject);
            }
        }

        // The SDK asks the device for the game's permissions (SDKUtils.ReqPermissions, as the SDK init does): a device that
        // takes the request answers later, by PermissionCallback, so the request itself reports no refusal.
        [Fact]
        public void APermissionRequestTheDeviceTakesIsNotRefused()
        {
            Func<string, object[], object> sdk = UnityEngine.AndroidJavaStandIns.classes[SDKUtils.sdk_classname];
            UnityEngine.AndroidJavaStandIns.classes[SDKUtils.sdk_classname] = (_m, _a) => _m == "ReqPermissions" ? null : sdk(_m, _a);
            try
            {
                SDKUtils.ReqPermissions(WCGSDKMainId001ProtocolMgr.instance);
                Assert.True(WCGSingleton<WCGSDKDataMgr>.instance.isPermissionsSuc);
            }
            finally
            {
                UnityEngine.AndroidJavaStandIns.classes[SDKUtils.sdk_classname] = sdk;
            }
        }
    }

    /// <summary> the language change logs in again: on the shared start before the other job tests </summary>
    [Collection("First: GameStart, a new login")]
    public class LanguageJobTests
    {
        private readonly GameStart _m_start;

        public LanguageJobTests(GameStart _start) { _m_start = _start; }

        // The settings' language (GameStart.changeLanguage; a choice taken back is not applied): the game logs in again, reading that language's table, with no
        // exception; the portrait chosen before (13/5) is the lord's after it, and so is the tutorial's progress: the first
        // step marked done as its effect marks it (TUTORIAL_DONE), saved with 1/9, is read back from 1/11.
        [Fact]
        public void ChangingTheLanguageLogsInAgain()
        {
            MailLordItemJobTests.choosePortrait(_m_start, StandInMail.SECOND_ICON_ID);
            SlgMsgSend.SendMsg(SlgMsgType.SET_TUTORIAL_DONE, new SlgMsgListLong(new List<long> { 1 }));
            _m_start.tickUntil(() => _m_start.sent("GC2GS_001_009_SetGuideInfo").Count > 0);
            int from = _m_start.log.Count;
            // Chinese tapped, then English again: applied, the choice is the language in use (the tabs are one group), no new login
            GameStart.press(GUIWndMain.instance.wnd.headBtn);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.playerInfoItem.settingBtn);
            _m_start.tickUntil(() => GUIWndSetUp.instance.isShow);
            GUIMonoSetUp settings = GUIWndSetUp.instance.wnd;
            GameStart.press(settings.btnLanguage);
            settings.tgChinese.isOn = true;
            settings.tgEnglish.isOn = true;
            GameStart.press(settings.btnUpgradeInstantly);
            Assert.Equal(EWCGLanguage.en_US, SettingMgr.instance.Language);
            GameStart.press(settings.btnClose);
            _m_start.tickUntil(() => GUIWndPlayerInfoDetail.instance.isShow);
            GameStart.press(GUIWndPlayerInfoDetail.instance.wnd.closeBtn);
            _m_start.changeLanguage();
            Assert.False(_m_start.thrownSince(from));
            lock (_m_start.log)
                Assert.DoesNotContain(_m_start.log.Skip(from), l => l.Contains("no such table"));
            Assert.Equal(StandInMail.SECOND_ICON_ID, CharacterMgr.instance.HeadId);
            Assert.True(TutorialMgr.instance.GetTutorialInfo(1));
        }
    }
}
