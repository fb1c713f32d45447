/*
 * Gathers Android device and locale details for login through Unity's Java interop, and maps login
 * platforms to source tags. Java calls are wrapped so that a failure yields a fallback value
 * (empty, "unknown" or the Unity language name) instead of an exception, and some paths also log
 * the error. The device identifier comes from an SDK bridge object via _getUDID and gets a
 * platform-dependent prefix in GetUDID. GetDeviceUniqueIdentifier caches it and falls back to the
 * Android build serial, and GetIMEI returns that same value. SetDefaultLanguage chooses between
 * the saved language and one mapped from GetLanguage.
 */
#region Using Directives

using System;
using System.Security.Cryptography;
using GarvaFen;
using UnityEngine;
using UnityEngine.UI;
using XLua;

#endregion

namespace SLGGame
{
    public static class LoginUtils
    {
        /// <summary>
        /// Distinct login error codes 1 to 3, held as mutable static fields rather than constants.
        /// </summary>
        public static int LoginErrorCode_NoConfinger = 1;
        public static int LoginErrorCode_LoginFail = 2;
        public static int LoginErrorCode_ResultData_Unknown = 3;

        static LoginUtils()
        {
        }

        private static AndroidJavaClass _android_build = null;

        /// <summary>
        /// Created on first access and reused afterwards, so the serial fallback builds this Java
        /// class handle only once.
        /// </summary>
        public static AndroidJavaClass AndroidBuildAgent
        {
            get
            {
                if (_android_build == null)
                    _android_build = new AndroidJavaClass("android.os.Build");
                return _android_build;
            }
        }

        private static string _m_deviceUniqueIdentifier = string.Empty;

        /// <summary>
        /// Caches the first non-empty identifier for the life of the process. If both the UDID and
        /// the serial come back empty, nothing is cached and the next call tries again. Exceptions
        /// from the serial lookup are not caught here.
        /// </summary>
        [DoNotGen]
        public static string GetDeviceUniqueIdentifier()
        {
            if (string.IsNullOrEmpty(_m_deviceUniqueIdentifier))
            {
                _m_deviceUniqueIdentifier = GetUDID();
                if (string.IsNullOrEmpty(_m_deviceUniqueIdentifier))
                {
                    _m_deviceUniqueIdentifier = AndroidBuildAgent.GetStatic<string>("SERIAL");
                }
            }

            return _m_deviceUniqueIdentifier;
        }

        /// <summary>
        /// Not cached, so each call goes through the Java bridge again. For the TAPTAP platform
        /// type the result is prefixed with "taptap" even when the bridge returned empty, so the
        /// caller then sees "taptap" and skips the serial fallback.
        /// </summary>
        public static string GetUDID()
        {
            var udid = _getUDID();
            if (ALSOGlobalSetting.Instance.platType == EWCGPlatType.TAPTAP) udid = "taptap" + udid;
            return udid;
        }

        /// <summary>
        /// Takes the current Unity activity and gets the SDK bridge singleton from the class named
        /// in SDKUtils via its static GetInstance, passing the callback object name. It then asks
        /// the bridge for the UDID with that activity; any failure is logged and an empty string is
        /// returned.
        /// </summary>
        [DoNotGen]
        private static string _getUDID()
        {
            string udid = string.Empty;
            try
            {
                string bridgeClassName = SDKUtils.sdk_classname;
                AndroidJavaClass jb = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject ajo = jb.GetStatic<AndroidJavaObject>("currentActivity");
                AndroidJavaObject sdkBridge =
                    new AndroidJavaClass(bridgeClassName).CallStatic<AndroidJavaObject>("GetInstance",
                        SDKUtils.AndroidSdklibCallbackObjectName);

                udid = sdkBridge.Call<string>("GetUDID", ajo);
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("getUDID()异常:{0}", e.Message);
            }

            return udid;
        }

        /// <summary>
        /// Returns the same value as GetDeviceUniqueIdentifier; the try turns an exception from its
        /// serial fallback into a logged error and an empty result.
        /// </summary>
        [DoNotGen]
        public static string GetIMEI()
        {
            string IMEI = string.Empty;
            try
            {
                IMEI = LoginUtils.GetDeviceUniqueIdentifier();
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("GetIMEI()异常:{0}", e.Message);
            }

            return IMEI;
        }

        /// <summary>
        /// Prefixes the Build.VERSION.RELEASE string, so "12" becomes "android12"; any exception
        /// leaves "unknown".
        /// </summary>
        [DoNotGen]
        public static string GetAndroidVersion()
        {
            string version = "unknown";
            try
            {
                AndroidJavaClass jcAndroidVersion = new AndroidJavaClass("android.os.Build$VERSION");
                version = "android" + jcAndroidVersion.GetStatic<string>("RELEASE");
            }
            catch
            {
            }

            return version;
        }

        /// <summary>
        /// Returns Build.MODEL, or an empty string if the Java lookup throws.
        /// </summary>
        [DoNotGen]
        public static string GetDeviceModel()
        {
            string deviceModel;
            try
            {
                AndroidJavaClass jcBuild = new AndroidJavaClass("android.os.Build");
                deviceModel = jcBuild.GetStatic<string>("MODEL");
            }
            catch
            {
                deviceModel = string.Empty;
            }

            return deviceModel;
        }

        /// <summary>
        /// Asks a Java helper class for the address through a static call; exceptions are swallowed
        /// and give an empty string.
        /// </summary>
        [DoNotGen]
        public static string GetMacAddress()
        {
            string strMacAddress = string.Empty;
            try
            {
                string bridgeClassName = "dmslg.mivito.com.sdklib.DeviceInfo";
                AndroidJavaClass jb = new AndroidJavaClass(bridgeClassName);
                strMacAddress = jb.CallStatic<string>("GetMacAddress");
            }
            catch
            {
            }

            return strMacAddress;
        }

        /// <summary>
        /// Same static-call pattern as GetMacAddress, using the helper's GetIp method; empty on
        /// failure.
        /// </summary>
        [DoNotGen]
        public static string GetIP()
        {
            string strMacAddress = string.Empty;
            try
            {
                string bridgeClassName = "dmslg.mivito.com.sdklib.DeviceInfo";
                AndroidJavaClass jb = new AndroidJavaClass(bridgeClassName);
                strMacAddress = jb.CallStatic<string>("GetIp");
            }
            catch
            {
            }

            return strMacAddress;
        }

        /// <summary>
        /// With no saved language key, the device language code is mapped by the SDK data manager
        /// and applied as the device language. With a saved key, the stored integer is cast to
        /// EWCGLanguage and passed to SetLanguage with false. If reading the saved value throws,
        /// EWCGLanguage.NONE is applied instead.
        /// </summary>
        [DoNotGen]
        public static void SetDefaultLanguage()
        {
            var deviceLanguage = GetLanguage();
            
            if (!PlayerPrefs.HasKey(SettingMgr.LanguageKey))
            {
                Singleton<SettingMgr>.instance.setDeviceLanguage(WCGSingleton<WCGSDKDataMgr>.instance.getLanguage(deviceLanguage));
            }
            else
            {
                var languageName = EWCGLanguage.NONE;
                try
                {
                    languageName = (EWCGLanguage)PlayerPrefs.GetInt(SettingMgr.LanguageKey);
                }
                catch (Exception ex)
                {
                    Debug.LogErrorFormat("读取本地配置出错, 怀疑用户没有读取外部存储器权限 error:{0}", ex.Message);
                }

                Singleton<SettingMgr>.instance.SetLanguage(languageName, false);
            }
        }

        /// <summary>
        /// Prefers the Java default locale's language code, such as "en". Only if that call throws
        /// does it return the Unity SystemLanguage enum name, such as "English", so callers can
        /// receive either form.
        /// </summary>
        public static string GetLanguage()
        {
            var language = Application.systemLanguage;
            var strLanguage = language.ToString();
            try
            {
                AndroidJavaClass jc = new AndroidJavaClass("java.util.Locale");
                AndroidJavaObject defaultLocale = jc.CallStatic<AndroidJavaObject>("getDefault");
                var strDefaultLanguage = defaultLocale.Call<string>("getLanguage");

                return strDefaultLanguage;
            }
            catch
            {
                return strLanguage;
            }
        }

        /// <summary>
        /// Maps the four listed login platform types to fixed "android-" tags; every other type
        /// gives an empty string.
        /// </summary>
        [DoNotGen]
        public static string getSDKAdfrom(EWCGAppLoginPlatformType _loginType)
        {
            string adFrom = string.Empty;
            switch (_loginType)
            {
                case EWCGAppLoginPlatformType.GUEST:
                    adFrom = "android-guest";
                    break;
                case EWCGAppLoginPlatformType.FACEBOOK:
                    adFrom = "android-facebook";
                    break;
                case EWCGAppLoginPlatformType.VK:
                    adFrom = "android-vk";
                    break;
                case EWCGAppLoginPlatformType.GOOGLE:
                    adFrom = "android-google";
                    break;
                default :
                    adFrom = string.Empty;
                    break;
            }

            return adFrom;
        }
    }
}
