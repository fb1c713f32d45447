/*
 * Carries startup from loaded platform resources through to login. After the platform language and
 * login-common data are ready, reference data and the login stage complete a two-step counter that
 * leads into StartGame. StartGame then runs the config wait, the client version check and an SDK
 * chain of config, reference data and init, and the end of that chain completes a one-step
 * counter. That counter leads to _processExpandGameRes, which unpacks bundled resources when the
 * build needs it and then completes the expand counter. WaitForLoginOK then drives the progress
 * bar until login finishes and updates remote resources; with SDK login off, most SDK steps are
 * skipped by calling the next callback directly.
 */
using UnityEngine;
using GarvaFen;
using System.Collections.Generic;
using System;
using TableTool;
using WCGHotPatch;
using WCGNetwork;
using SLGGame.Data;
using XEventSystem;
using System.Collections;
using LitJson;

namespace SLGGame
{
    //UI界面登录部分相关
    public partial class WCGMainCameraMono : _AALMonoMain
    {
        /// <summary>
        /// Created only in _processExpandGameRes for a full, non-Lz4 build and null otherwise;
        /// WaitForLoginOK and OnApplicationQuit test it for null.
        /// </summary>
        protected ALAutoExpandPack _m_aepAutoExpandDealer;

        /// <summary>
        /// Set by _retStorageSize when the SDK reports the free space under the persistent data
        /// path; it keeps its previous value when the query fails.
        /// </summary>
        protected long _m_AvailableStorageSize;

        /// <summary>
        /// Login tip variants built on first use and cycled by _index in GetTipText.
        /// </summary>
        private string[] tipText;

        private int _index;

        /// <summary>
        /// Runs once both resource inits finish: it shows the version and loading scenes, then
        /// starts the language database on the next frame.
        /// </summary>
        protected void _onPlatResInit()
        {
            WCGPUIAddSceneVersion.instance.enterScene();
            WCGPUIAddSceneLoading.instance.enterScene();
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.LOCALRES_INI_DONE);

            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(InitPlatLanguage));
        }

        void InitPlatLanguage()
        {
            SLGPlatLanguageSqlite.instance.initDB(() =>
            {
                // Login-common data loads only after the platform language database is ready;
                // success goes to onPlatLanguageInitDone and failure to _onPlatInitFail.
                CYNOTOLoginCommonInfo.instance.init(onPlatLanguageInitDone, _onPlatInitFail);
            });
        }

        void onPlatLanguageInitDone()
        {
            CYNOTOStageLogin.instance.reqPlatformServerState();
            TextTranslate.instance.LanguageChange();
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.PLAT_LANGUAGE_INIT_DONE);

            // A fresh two-step counter: reference-core init completes one step and the login
            // stage's init delegate completes the other one frame later. StartGame runs after
            // both.
            mStartGameCounter = new ALStepCounter();
            mStartGameCounter.chgTotalStepCount(2);
            mStartGameCounter.regAllDoneDelegate(StartGame);

            CYNOTORefCoreMgr.instance.InitAllRefCore(mStartGameCounter.addDoneStepCount);
            Singleton<PlayAudioMgr>.instance.regClickDelegate();

            CYNOTOStageLogin.instance.enterStage();
            CYNOTOStageLogin.instance.regInitDelegate(() =>
            {
                WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.ENTER_STAGELOGIN);

                // Unfreezes the login background's spine actor only when both the background and
                // its LoginMono exist.
                if (null != loginBG)
                {
                    LoginMono loginMono = loginBG.GetComponent<LoginMono>();
                    if (null != loginMono)
                    {
                        loginMono.FreezeSpineActor(false);
                    }
                }

                GameInitProgress.SetProgress(0.1f, "10%", "#game_init");
                ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(mStartGameCounter.addDoneStepCount));
            });
        }

        public void StartGame()
        {
            Debug.Log("----StartGame");
            // This also stops a config download still running from _onStart, which is why
            // _initPHPInfo is started again below when the download has not succeeded.
            StopAllCoroutines();

            expandStepCounter = new ALStepCounter();
            expandStepCounter.chgTotalStepCount(1);
            expandStepCounter.regAllDoneDelegate(_onAllInited);

            if (!WCGPHPConfigMgr.instance.isDownloadSuc)
            {
                _initPHPInfo();
            }

            // Enters the login stage only if it is not already entered, so a repeated StartGame
            // does not enter it twice.
            if (!CYNOTOStageLogin.instance.isEntered)
            {
                CYNOTOStageLogin.instance.enterStage();
            }

            _startGameInit();
        }

        void _startGameInit()
        {
            // Reset before rearming, so a repeated StartGame counts from zero; _OnUpdateSDKSuc
            // completes the single step.
            _m_scInitPHPInfo.resetStepInfo();
            _m_scInitPHPInfo.chgTotalStepCount(1);
            _m_scInitPHPInfo.regAllDoneDelegate(_processExpandGameRes);

            StartCoroutine(WaitforPHPInfo());
        }

        void _initPHPInfo()
        {
            Debug.Log("开始下载php配置");
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.DOWNLOAD_PHPCONFIG_BEGIN);
            // The coroutine calls phpconfigDownloadDone when it ends; that callback acts only on
            // success, and WaitforPHPInfo picks up a failure through isDonwloadFail.
            StartCoroutine(WCGPHPConfigMgr.instance.DownloadPhpConfigTxtCoroutine(phpconfigDownloadDone));
        }

        void phpconfigDownloadDone()
        {
            if (WCGPHPConfigMgr.instance.isDownloadSuc)
            {
                WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.DOWNLOAD_PHPCONFIG_SUC);
                CYNOTOStageLogin.instance.reqPlatformServerState();
            }
        }

        /// <summary>
        /// With SDK login, this waits each frame until the config has downloaded. A failure
        /// reports an event once and stops here: the config manager has already shown the error
        /// with a retry, which starts the game again.
        /// </summary>
        IEnumerator WaitforPHPInfo()
        {
            // Without SDK login the wait is skipped and startup continues at once.
            if (WCGSDKDataMgr.instance.isSDKLogin())
            {
                while (!WCGPHPConfigMgr.instance.isDownloadSuc)
                {
                    if (WCGPHPConfigMgr.instance.isDonwloadFail)
                    {
                        WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.PHPConfig_Download_Fail);
                        yield break;
                    }

                    yield return null;
                }
            }

            GameInitProgress.SetProgress(0.2f, "20%", "#sdk_init");

            Debug.Log("开始下载远程version");
            WCGGame.instance.InitRemoveGameRes();

            Debug.Log("开始请求公告");
            CYNOTOStageLogin.instance.ReqGameBeforeNotice();

            CheckClientVersion();
        }

        bool _checkClientResVersion()
        {
            Debug.Log("TODO 检查客户端和服务端资源版本是否一致!!");
            return true;
        }

        void CheckClientVersion()
        {
            // The storage query's result goes to _retStorageSize, and nothing below waits for it.
            WCGSDKMainId005ProtocolMgr.instance.reqStorageSizeByPath(Application.persistentDataPath, _retStorageSize);

            if (!_checkClientResVersion())
            {
                return;
            }

            // With SDK login the version check needs the config, so a missing config is reported
            // as a config download error and the chain stops here.
            if (WCGSDKDataMgr.instance.isSDKLogin() && !WCGPHPConfigMgr.instance.isDownloadSuc)
            {
                CYNOTOStageLogin.OnFailProcess(LoginStageError.download_php_config_error);
                return;
            }

            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.CHECKCLIENTVERSON_BEGIN);
            LANRARIAClientVersionUpdateMgr.instance.checkClientVersion(_onCheckClientVersionUpdateFinish);
        }

        void _retStorageSize(bool _isSuc, long _size)
        {
            if (!_isSuc)
            {
                Debug.LogError("SDK获取存储器容量失败");
            }
            else
            {
                _m_AvailableStorageSize = _size;
            }
        }

        void _onCheckClientVersionUpdateFinish()
        {
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.CHECKCLIENTVERSON_DONE);

            // Without SDK login the SDK config request is skipped and the next step runs directly.
            if (WCGSDKDataMgr.instance.isSDKLogin())
            {
                WCGSDKMainId001ProtocolMgr.instance.reqSDKConfig(_onSDKConfigSuc);
            }
            else
            {
                _onSDKConfigSuc();
            }
        }

        void _onSDKConfigSuc()
        {
            Debug.Log("--------_onSDKConfigSuc");
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.READ_DEVICE_INFO_SUC);

            // Both branches load SDK reference data; only SDK login reports the start event.
            if (WCGSDKDataMgr.instance.isSDKLogin())
            {
                WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.READ_SDK_REFDATA_START);
                WCGSDKMainId001ProtocolMgr.instance.reqLoadSDKRefdata(_onLoadSDKRefDataSuc);
            }
            else
            {
                WCGSDKMainId001ProtocolMgr.instance.reqLoadSDKRefdata(_onLoadSDKRefDataSuc);
            }
        }

        void _onLoadSDKRefDataSuc()
        {
            Debug.Log("--------_onLoadSDKRefDataSuc");

            if (WCGSDKDataMgr.instance.isSDKLogin())
            {
                WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.READ_SDK_REFDATA_SUC);

                // Google in-app billing is set up only when pay info for the Google platform
                // exists, and it uses that info's callback address.
                WCGSDKPayPlatformInfo payInfo = WCGSDKDataMgr.instance.getSDKPayPlatformInfo(EWCGAppPayPlatformType.GOOGLE);
                if (null != payInfo)
                {
                    Debug.LogFormat("初始化谷歌商店iab 充值站url:{0}", payInfo.gamePayCallBackUrl);
                    SDKUtils.InitGoogleIAB(payInfo.gamePayCallBackUrl);
                }

                WCGSDKMainId001ProtocolMgr.instance.reqInitSDK(_onInitSDKSuc);
            }
            else
            {
                _onInitSDKSuc();
            }
        }

        void _onInitSDKSuc()
        {
            _OnUpdateSDKSuc();
        }

        void _OnUpdateSDKSuc()
        {
            if (WCGSDKDataMgr.instance.isSDKLogin())
            {
                WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.UPDATE_SDK_SUC);
            }

            // Completes the one-step counter armed in _startGameInit, which then calls
            // _processExpandGameRes.
            _m_scInitPHPInfo.addDoneStepCount();
        }

        void _processExpandGameRes()
        {
            CYNOTOStageLogin.instance.BeginLogin();
            WCGCommon.AddMissingComponent<BackgroundDownloadMgr>(gameObject);
            GameInitProgress.SetProgress(0.3f, "30%", "#connectTheGame");

            // A full build with Lz4 and a non-full build both complete the expand counter at once.
            // A full build without Lz4 unpacks through ALAutoExpandPack and completes the counter
            // in _onExpandDone.
            if (ALSOGlobalSetting.Instance.isFullGameRes)
            {
                if (ALSOGlobalSetting.Instance.isUseLz4)
                {
                    expandStepCounter.addDoneStepCount();
                }
                else
                {
                    string expandName = "wcg_auto_expand";
                    ExportSetting.instance.init();
                    long expandResNum = ExportSetting.instance.autoExpandResNum;

                    // The dealer is registered for login-stage error handling while it unpacks and
                    // is unregistered in _onExpandDone.
                    _m_aepAutoExpandDealer = new ALAutoExpandPack(expandResNum, expandName, SLGGameResModule.instance._patchInfo.patchPath, SLGGameResModule.instance._patchInfo);
                    CYNOTOStageLogin.instance.RegExpandGameResErrorProcess(_m_aepAutoExpandDealer);
                    _m_aepAutoExpandDealer.init(_onStartExpand, _onExpandGameRes, _onExpandDone);
                }
            }
            else
            {
                expandStepCounter.addDoneStepCount();
            }
        }

        protected void _onStartExpand()
        {
            GameLocalResExpandProgress.ResetProgress();
            GameLocalResExpandProgress.SetProgress(0f, "0%", "#Unziping");
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.DECOMPRESSION_GAMERES_BEGIN);
        }

        protected void _onExpandGameRes(long _unzipSize, long _totalSize)
        {
            // The fraction unpacked: 50 of 200 gives 0.25. Multiplying by 1d forces double
            // division, because long division would give 0 until the end. A total of zero gives
            // NaN or Infinity rather than an exception.
            double progress = _unzipSize * 1d / _totalSize;
            GameLocalResExpandProgress.SetProgress((float)progress, "", null);
        }

        void _onExpandDone(long _expandVersionNum)
        {
            long expandResNum = ExportSetting.instance.autoExpandResNum;
            // The 100% display and the stored version change only when the unpacked version
            // differs from the recorded one. The event, the unregistration and the counter step
            // happen either way.
            if (expandResNum != _expandVersionNum)
            {
                GameLocalResExpandProgress.SetProgress(1f, "100%", "#Unziping");
                ExportSetting.instance.setAutoExpandAssetVersion(_expandVersionNum);
            }

            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.DECOMPRESSION_GAMERES_SUC);
            Debug.Log("完成解压随包资源");

            CYNOTOStageLogin.instance.UnRegExpandGameResErrorProcess(_m_aepAutoExpandDealer);
            expandStepCounter.addDoneStepCount();
        }

        protected void _onAllInited()
        {
            Debug.Log("---------------- _onAllInited");
            StartCoroutine(WaitForLoginOK());
        }

        string GetTipText()
        {
            // Built once: the four variants replace the ellipsis in the localised login text with
            // zero to three dots.
            if (null == tipText)
            {
                tipText = new string[4];
                string logining = SLGLanguageSqlite.instance.getLanguage("#logining");
                tipText[0] = logining.Replace("…", "");
                tipText[1] = logining.Replace("…", ".");
                tipText[2] = logining.Replace("…", "..");
                tipText[3] = logining.Replace("…", "...");
            }

            if (tipText.Length == 0)
            {
                return "";
            }

            // _index advances on each call, so successive calls cycle through 0, 1, 2 and 3 dots.
            // For example, _index 5 gives 5 % 4 = 1, which is one dot.
            int index = _index % tipText.Length;
            _index++;

            if (index < tipText.Length)
            {
                return tipText[index];
            }

            return tipText[tipText.Length - 1];
        }

        IEnumerator WaitForLoginOK()
        {
            Debug.Log("---WaitForLoginOK");

            if (WCGSDKDataMgr.instance.isSDKLogin())
            {
                while (!WCGGame.instance.RemoveResInited)
                {
                    // The bar moves only when no unpacking is shown, meaning there is no dealer or
                    // it is done. Download progress is scaled by a tenth and added to 0.3, so 0.5
                    // shows 0.35.
                    if (null == _m_aepAutoExpandDealer || _m_aepAutoExpandDealer.IsDone)
                    {
                        float progress = WCGGame.instance.RemoveVersionDownloadProgress * 0.1f + 0.3f;
                        GameInitProgress.SetProgress(progress, "", "#connectTheGame");
                    }

                    yield return null;
                }

                float lastTipTime = Time.realtimeSinceStartup;
                // Until login finishes, the text at 50% is refreshed every half second of real
                // time with the next dot variant.
                while (!CYNOTOStageLogin.instance.LoginDone)
                {
                    float passTime = Time.realtimeSinceStartup - lastTipTime;
                    if (passTime > 0.5f)
                    {
                        GameInitProgress.SetProgress(0.5f, "50%", GetTipText());
                        lastTipTime = Time.realtimeSinceStartup;
                    }

                    yield return null;
                }

                Debug.Log("---登录完成");
                // While unpacking is still running, completion is not shown here.
                if (null == _m_aepAutoExpandDealer || _m_aepAutoExpandDealer.IsDone)
                {
                    GameInitProgress.SetProgress(1f, "100%", "#loadtheGame");
                    GameInitProgress.GameInitDone();
                }
            }
            else
            {
                // Without SDK login, init is marked done at once and the coroutine only waits for
                // login.
                GameInitProgress.GameInitDone();

                while (!CYNOTOStageLogin.instance.LoginDone)
                {
                    yield return null;
                }
            }

            // In both branches, remote resources are updated only after login has finished.
            UpdateRemoveRes();
        }

        void UpdateRemoveRes()
        {
            WCGGame.instance.UpdateRemoveRes();
        }

        /// <summary>
        /// 平台初始化失败.
        /// </summary>
        protected void _onPlatInitFail()
        {
            // Reports the failure event before handing the error to the login stage's failure
            // handling.
            WCGSDKMainId004ProtocolMgr.instance.processAD("", EWCGMivitoPHPEventIndex.PLAT_LANGUAGE_INIT_FAIL);

            Debug.LogError("Plat Init Fail!");
            CYNOTOStageLogin.OnFailProcess(LoginStageError.plat_res_init_error);
        }
    }
}
