/*
 * Game-wide singleton that sets startup frame rate and quality, resets client state and returns to
 * the login stage on relogin, and runs the remote resource update. The update starts in
 * UpdateRemoveRes and goes through updateAllRes. Its progress callback feeds the progress bar and
 * one-off step reports. Its completion loads ref data, then initialises it, and only then sets up
 * the tutorial systems. The download start time is shared by the progress and completion reports,
 * so UpdateRemoveRes must run before either of them. The class also caches AI text by name and
 * holds the server address, which falls back to the platform info of the mono captured in Init.
 */
using GarvaFen;
using FlyPie;
using IntPieException;
using LitJson;
using SLGGame;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

namespace SLGGame
{
	public class WCGGame : Singleton<WCGGame>
	{
		private int _m_iServerTimeZone;

		private bool _m_bIsInTutorial;

		public bool IsNeedAdaptation;

		/// <summary>
		/// Progress steps (0 to 9) that have already been reported; nothing in this class clears
		/// it, so each step is sent at most once for the life of this instance.
		/// </summary>
		private List<int> downloadADCacheList = new List<int>();

		private bool _m_relogining;

		/// <summary>
		/// Cached reduced resolution; zero in both means it was never computed or was rejected by
		/// the 0.8 scale test in setDesignContentScale.
		/// </summary>
		private int _m_iScaleWidth;

		private int _m_iScaleHeight;

		private bool _m_RemoveResInited;
		/// <summary>
		/// Set by UpdateRemoveRes and read by processDownloadAD and gameResUpdateCompleted to
		/// compute elapsed seconds.
		/// </summary>
		private float _m_startDownloadTime;

		/// <summary> the boot scene's main mono, set by Init </summary>
		public WCGMainCameraMono mainCamera;
		public int ServerTimeZone
		{
			get
			{
				return this._m_iServerTimeZone;
			}
			set
			{
				this._m_iServerTimeZone = value;
			}
		}

		public bool isInTutorial
		{
			get
			{
				return this._m_bIsInTutorial;
			}
		}

		public void Init()
		{
			// Init always applies the Android preset, whatever the platform.
			Application.targetFrameRate = 30;

			this.setAndroidQuality();
			Application.runInBackground = true;
			// The as-cast leaves mainCamera null if the boot mono is another type, and the connect
			// getters then skip their platInfo fallback.
			this.mainCamera = (_AALMonoMain.instance as WCGMainCameraMono);
		}

		/// <summary>
		/// Same values as setIosQuality; the Android preset differs only by antiAliasing 0, LOD
		/// level 200 and soft particles off.
		/// </summary>
		public void setEditorQuality()
		{
			QualitySettings.antiAliasing = 2;
			QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
			QualitySettings.shadowResolution = ShadowResolution.Medium;
			QualitySettings.shadowProjection = ShadowProjection.CloseFit;
			QualitySettings.shadows = ShadowQuality.HardOnly;
			QualitySettings.shadowCascades = 2;
			QualitySettings.shadowDistance = 30f;
			QualitySettings.blendWeights = BlendWeights.TwoBones;
			QualitySettings.vSyncCount = 0;
			QualitySettings.maximumLODLevel = 400;
		}
		public void setAndroidQuality()
		{
			QualitySettings.antiAliasing = 0;
			QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
			QualitySettings.shadowResolution = ShadowResolution.Medium;
			QualitySettings.shadowProjection = ShadowProjection.CloseFit;
			QualitySettings.shadows = ShadowQuality.HardOnly;
			QualitySettings.shadowCascades = 2;
			QualitySettings.shadowDistance = 30f;
			QualitySettings.blendWeights = BlendWeights.TwoBones;
			QualitySettings.vSyncCount = 0;
			QualitySettings.maximumLODLevel = 200;
			QualitySettings.softParticles = false;
		}
		public void setIosQuality()
		{
			QualitySettings.antiAliasing = 2;
			QualitySettings.anisotropicFiltering = AnisotropicFiltering.Disable;
			QualitySettings.shadowResolution = ShadowResolution.Medium;
			QualitySettings.shadowProjection = ShadowProjection.CloseFit;
			QualitySettings.shadows = ShadowQuality.HardOnly;
			QualitySettings.shadowCascades = 2;
			QualitySettings.shadowDistance = 30f;
			QualitySettings.blendWeights = BlendWeights.TwoBones;
			QualitySettings.vSyncCount = 0;
			QualitySettings.maximumLODLevel = 400;
		}

		private void _reloginClear()
		{
			// Does nothing until ref data has been initialised, so a login before that skips the
			// whole reset.
			if (!CLRefDataModule.Inited)
			{
				return;
			}
			Singleton<WCGOutCombatTutorialMgr>.instance.clear();
			SlgUIType.Discard();
			Singleton<CityBuildModel>.instance.ClearData();
			Singleton<ProsperityModel>.instance.ClearData();
			Singleton<CityMapModel>.instance.ClearData();
			Singleton<CharacterMgr>.instance.discard();
			Singleton<MailMgr>.instance.InitMail();
			Singleton<ChatMgr>.instance.ClearChatData();
			Singleton<TutorialMgr>.instance.InitRefData(null);
			Singleton<UnlockFunctionMgr>.instance.ClearData();
			Singleton<MainCityModel>.instance.Release();
			Singleton<UserInfoTimerMgr>.instance.ClearData();
			Singleton<AstrologyModel>.instance.ClearData();
			Singleton<ScienceModel>.instance.ClearData();
			Singleton<ApparatusModel>.instance.apparatusList.Clear();
			Singleton<RechargeGiftMgr>.instance.ClearData();
			Singleton<PlayAudioMgr>.instance.stopBackgroundMusic(false);
			Singleton<TaskNewMgr>.instance.Clear();
			// Leaving tutorial mode also sets the input listener's onGround back to true.
			this.closeIsInTutorial();
			// Forced collection after dropping the cleared model data.
			System.GC.Collect();
		}

		public void openIsInTutorial()
		{
			this._m_bIsInTutorial = true;
			Singleton<WCGInputListener>.instance.onGround = false;
		}

		public void closeIsInTutorial()
		{
			this._m_bIsInTutorial = false;
			Singleton<WCGInputListener>.instance.onGround = true;
		}

		public bool Relogining
		{
			get
			{
				return this._m_relogining;
			}
		}

		/// <summary>
		/// _m_relogining is true only while this synchronous body runs and is reset in finally even
		/// if a step throws. Steps run in order: reset state, log out of the listener if present,
		/// enter the login stage, mark the world map as not entered, and register the stage's init
		/// delegate.
		/// </summary>
		public void Login(Action _callback = null)
		{
			this._m_relogining = true;
			try
			{
				this._reloginClear();
				if (WCGGSClientListener.instance != null)
				{
					WCGGSClientListener.instance.logout();
				}
				CYNOTOStageLogin.instance.enterStage();
				Singleton<WorldMapMgr>.instance.isEnter = false;
				if (_callback == null)
				{
					// With no callback, the default delegate starts the game through the boot
					// mono, but only when it is a WCGMainCameraMono.
					CYNOTOStageLogin.instance.regInitDelegate(delegate
					{
						if (_AALMonoMain.instance is WCGMainCameraMono)
						{
							(_AALMonoMain.instance as WCGMainCameraMono).StartGame();
						}
					});
				}
				else
				{
					CYNOTOStageLogin.instance.regInitDelegate(_callback);
				}
			}
			finally
			{
				this._m_relogining = false;
			}
		}

		public void ReLogin()
		{
            // Stored token settings are cleared first, so the following Login starts without them.
            WCGLoginTokenSetting.instance.ClearSettinInfo();
            this.Login(null);
		}

		public void setDesignContentScale()
		{
			// Only devices reporting under 1600 MHz get a reduced resolution.
			if (SystemInfo.processorFrequency >= 1600)
			{
				return;
			}
			if (this._m_iScaleWidth == 0 && this._m_iScaleHeight == 0)
			{
				Resolution currentResolution = Screen.currentResolution;
				int width = currentResolution.width;
				int height = currentResolution.height;
				int iDesignWidth = 960;
				int iDesignHeight = 640;
				// The design size starts at 960x640 (ratio 1.5) and grows in one dimension to
				// match the screen's aspect.
				float fWidthRadio = iDesignWidth / (float)iDesignHeight;
				float fScreenRatio = width / (float)height;
				// Example: 1920x1080 (ratio about 1.78) gives width floor(640*1.78)=1137, scale
				// 1137/1920≈0.59, so 1137x640 is cached. For 1024x768, height becomes 720 and the
				// scale is 0.9375, so nothing is cached or applied.
				if (fWidthRadio < fScreenRatio)
				{
					iDesignWidth = Mathf.FloorToInt(iDesignHeight * fScreenRatio);
				}
				else if (fWidthRadio > fScreenRatio)
				{
					iDesignHeight = Mathf.FloorToInt(iDesignWidth / fScreenRatio);
				}
				float fScaleRatio = iDesignWidth / (float)width;
				// A resolution is cached only when it shrinks the width to at most 80% of the
				// screen.
				if (fScaleRatio <= 0.8f)
				{
					this._m_iScaleWidth = iDesignWidth;
					this._m_iScaleHeight = iDesignHeight;
				}
			}
			if (this._m_iScaleWidth > 0 && this._m_iScaleHeight > 0)
			{
				// Before the resolution is applied, the width's parity is flipped by one (1137
				// becomes 1136) on the cached value itself.
				if (this._m_iScaleWidth % 2 == 0)
				{
					this._m_iScaleWidth++;
				}
				else
				{
					this._m_iScaleWidth--;
				}
				Screen.SetResolution(this._m_iScaleWidth, this._m_iScaleHeight, true);
			}
		}

		public void InitRemoveGameRes()
		{
			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.UPDATE_GAMERES_AREAPLATRES_BEGIN, string.Empty, true, false);
			// The completion callback sets RemoveResInited; that flag is the only sign this setup
			// finished.
			SLGGameResModule.instance.initRemoteResLoadMgr(WCGSettingFunc.getGameResUpdateURL(), 3, 3, true, new Action(this.onRemoveteResInited));
		}

		public bool RemoveResInited
		{
			get
			{
				return this._m_RemoveResInited;
			}
		}

		private void onRemoveteResInited()
		{
			this._m_RemoveResInited = true;
		}

		public void UpdateRemoveRes()
		{
			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.UPDATE_GAMERES_ALLRESCORE_BEGIN, string.Empty, true, false);
			// Must run before updateAllRes so that progress and completion reports measure time
			// from this point.
			_m_startDownloadTime = Time.realtimeSinceStartup;
			BackgroundDownloadMgr.Instance.Init();
			// Whatever total size is reported, the deal function runs whenever it is non-null.
			SLGGameResModule.instance.updateAllRes(new Action<long, long, long, bool>(this._onDownloadingGameRes), new Action(this.gameResUpdateCompleted), delegate(ulong _totalSize, Action _dealFunc)
			{
				if (_totalSize == 0uL && _dealFunc != null)
				{
					_dealFunc();
					return;
				}
				if (_dealFunc != null)
				{
					_dealFunc();
				}
			});
		}

		private void gameResUpdateCompleted()
		{
			float downloadTime = Time.realtimeSinceStartup - _m_startDownloadTime;
			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.UPDATE_GAMERES_SUC, downloadTime.ToString("F2"), true, false);
			// Ref data is loaded only once; later updates only request notice data.
			if (!CLRefDataModule.Inited)
			{
				CLRefDataModule.LoadRefData(new Action(this.RefdataLoadDone));
			}
			CYNOTOStageLogin.instance.onReqGameBeforeNoticeData();
		}

		private void RefdataLoadDone()
		{
			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.REFDATA_LOAD_SCUESS, string.Empty, true, false);

			SLGGameResModule.instance.InitAsset2AB();
			// RefdataInitDone runs only after CLRefDataModule.Init completes, while GameInitJobMgr
			// is initialised right away.
			CLRefDataModule.Init(new Action(this.RefdataInitDone));
			Singleton<GameInitJobMgr>.instance.Init();
		}

		private void RefdataInitDone()
		{
			// Failures in the world map or tutorial setup are logged and swallowed, so the rest of
			// startup continues.
			try
			{
				Singleton<WorldMapResource>.instance.Init();
				Singleton<WCGRemarkSysMgr>.instance.init(EWCGClientDataType.OUT_COMBAT_TUTORIAL, null);
				Singleton<WCGOutCombatTutorialMgr>.instance.init();
			}
			catch (Exception ex)
			{
				Debug.LogErrorFormat("RefdataInitDone Tutorial init Exception Message:{0}", new object[]
				{
					ex.Message
				});
			}
		}

		private void processDownloadAD(float _process, long _loadedSize, long _totalSize, EWCGMivitoPHPEventIndex _index)
		{
			float elapsed = Time.realtimeSinceStartup - _m_startDownloadTime;
			string elapsedText = elapsed.ToString("F2");
			// Message is elapsed-progress-loadedKB-total. Example: 12.5 s elapsed, 0.7 progress,
			// 2048 bytes loaded and a total of 1000 give "12.50-0.70-2.00-1000.00".
			string message = string.Format("{0}-{1}-{2}-{3}", new object[]
			{
				elapsedText,
				_process.ToString("F2"),
				(_loadedSize / 1024f).ToString("F2"),
				_totalSize.ToString("F2")
			});
			Debug.Log(message);
			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, _index, message, true, false);

		}

		private void _onDownloadingGameRes(long _loadedSize, long _unzipSize, long _totalSize, bool _isDownloading)
		{
			// Downloaded and unzipped bytes each count for half. Example: total 1000, loaded 1000
			// and unzipped 400 give 1400/1000/2 = 0.7, shown as "70.00%".
			double progress = _loadedSize + _unzipSize;
			progress /= _totalSize;
			progress /= 2.0;
			float fProgress = (float)progress;
			double percent = progress * 100.0;
			GameRemoveResUpdateProgress.SetProgress(fProgress, percent.ToString("f2") + "%", "#Updating");
			try
			{
				// Truncating to tenths gives steps 0 to 10. Only 1 to 9 map to events (0.7 sends
				// GAME_RES_UPDATE_14), and steps 0 and 10 send nothing.
				int step = (int)(progress * 10.0);
				if (!this.downloadADCacheList.Contains(step))
				{
					this.downloadADCacheList.Add(step);
					switch (step)
					{
						case 1:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_8);
							break;
						case 2:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_9);
							break;
						case 3:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_10);
							break;
						case 4:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_11);
							break;
						case 5:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_12);
							break;
						case 6:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_13);
							break;
						case 7:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_14);
							break;
						case 8:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_15);
							break;
						case 9:
							this.processDownloadAD((float)progress, _loadedSize, _totalSize, EWCGMivitoPHPEventIndex.GAME_RES_UPDATE_16);
							break;
					}
				}
			}
			catch
			{
			}
		}
		private void _onGameResInited()
		{
		}
		/// <summary>
		/// 获取对应ai文件数据
		/// </summary>
		public string GetAI(string _aiName)
		{
			// Returns null for a name that was never added.
			if (_m_AIDataDic.ContainsKey(_aiName))
			{
				return _m_AIDataDic[_aiName];
			}
			return null;
		}
		/// <summary>
		/// 添加指定名称的ai文件数据
		/// </summary>
		public void AddAI(string _name, string _content)
		{
			// The first content stored for a name is kept, and later adds with the same name are
			// ignored.
			if (!_m_AIDataDic.ContainsKey(_name))
			{
				_m_AIDataDic.Add(_name, _content);
			}
		}

		

		private Dictionary<string, string> _m_AIDataDic = new Dictionary<string, string>();

		/// <summary>
		/// 对应服务器ip
		/// </summary>

		private string _serverIpv4 = string.Empty;

		/// <summary>
		/// 对应服务器端口
		/// </summary>

		private int _serverPort = 0;

		/// <summary>
		/// 设置连接服务器地址
		/// </summary>
		public void SetConnectServerIpv4(string _ipv4)
		{
			_serverIpv4 = _ipv4;
		}
		/// <summary>
		/// 设置连接服务器端口
		/// </summary>
		public void SetConnectServerPort(int _port)
		{
			_serverPort = _port;
		}
		/// <summary>
		/// 获取连接ip
		/// </summary>
		public string GetConnectServerIpV4()
		{
			// An empty IP falls back to the platform info's connectIp when mainCamera and its
			// platInfo exist; otherwise the stored value, possibly empty, is returned.
			if (string.IsNullOrEmpty(_serverIpv4) && mainCamera != null && mainCamera.platInfo != null)
			{
				return mainCamera.platInfo.connectIp;
			}
			return _serverIpv4;
		}
		/// <summary>
		/// 获取端口
		/// </summary>
		public int GetConnectServerPort()
		{
			// A port of 0 means unset, so SetConnectServerPort(0) brings back the fallback to the
			// platform info's port.
			if(_serverPort == 0 && mainCamera != null && mainCamera.platInfo != null)
			{
				return mainCamera.platInfo.port;
			}
			return _serverPort;
		}

        public float RemoveVersionDownloadProgress { get; set; }

        public static void Quit()
		{
			Application.Quit();
		}
	}
}
