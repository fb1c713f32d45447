/*
 * Handles the result of setting the language type: a nonzero code is logged, and on success a new
 * login starts only if SettingMgr asked for one.
 */
using GC2GS.p001_BasicOp;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_001_010_SetLanguageTypeRes : WCGSubDealer<GC2GS_001_010_SetLanguageTypeRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_001_010_SetLanguageTypeRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                object[] args = new object[] { "GSSubDealer_001_010_SetLanguageTypeRes 设置语言错误！" };
                Debug.LogError(StringUtil.StringBuild(args));
            }
            else if (Singleton<SettingMgr>.instance.relogin)
            {
                // The flag is cleared before Login is called, so a later success reply does not
                // start another login.
                Singleton<SettingMgr>.instance.relogin = false;
                Singleton<WCGGame>.instance.Login(null);
            }
        }
    }
}
