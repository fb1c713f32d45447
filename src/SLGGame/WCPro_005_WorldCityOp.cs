/*
 * Handles world-map replies for loading cities, moving the city, and march collection, cancel,
 * acceleration, random move and monster attacks. Successful replies are forwarded to the
 * WorldMapMgr singleton. Some failures are only logged, while the acceleration and monster replies
 * map their result code onto an enum and show a localized tip for known failure codes.
 */
namespace SLGGame
{
    public class GSSubDealer_005_001_LoadWordCityRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_001_LoadWorldCityRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_001_LoadWorldCityRes _msg)
        {
            // A null message is dropped before anything reaches WorldMapMgr.
            if (_msg == null)
            {
                return;
            }
            RefreshWorldMap(_msg);
        }

        private void RefreshWorldMap(GC2GS.p005_WorldCityOp.GC2GS_005_001_LoadWorldCityRes _msg)
        {
            // The whole message is handed over, and WorldMapMgr reads the city data from it.
            Singleton<WorldMapMgr>.instance.OnRecvLoadWorldCity(_msg);
        }
    }

    public class GSSubDealer_005_002_MoveMyCityRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_002_MoveMyCityRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_002_MoveMyCityRes _msg)
        {
            if (_msg == null || _msg.getResultCode() != 0)
            {
                return;
            }
        }
    }

    public class GSSubDealer_005_003_MarchCollectionRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_003_MarchCollectionRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_003_MarchCollectionRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                UnityEngine.Debug.Log("GSSubDealer_005_003_MarchCollectionRes错误");
                return;
            }
            // Only a result code of 0 reaches WorldMapMgr. Any other code is logged and nothing
            // else happens.
            Singleton<WorldMapMgr>.instance.OnRecvMarchCollection();
        }
    }

    public class GSSubDealer_005_008_MarchCancleRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_008_MarchCancleRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_008_MarchCancleRes _msg)
        {
            if (_msg == null || _msg.getResultCode() != 0)
            {
                UnityEngine.Debug.Log("GC2GS_005_008_MarchCancleRes错误");
                return;
            }

            // Runs only for a non-null message whose result code is 0.
            Singleton<WorldMapMgr>.instance.OnRecvMarchCancle();
        }
    }
    public class GSSubDealer_005_009_MarchAccelerateRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_009_MarchAccelerateRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_009_MarchAccelerateRes _msg)
        {
            // The raw result code is read as an eMarchAccelerateStatus value.
            eMarchAccelerateStatus _status = (eMarchAccelerateStatus)_msg.getResultCode();
            switch (_status)
            {
                case eMarchAccelerateStatus.eSuccess:
                    {
                        Singleton<WorldMapMgr>.instance.OnRecvMarchAccelerate();
                        break;
                    }
                // A shortage of resources gets its own tip text.
                case eMarchAccelerateStatus.ResourceNotEnough:
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MarchSpeedUpLimit"));
                        break;
                    }
                // Any code other than success or resource shortage shows the generic speed-up
                // failure tip.
                default:
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("SpeedupMarchFailTip01"));
                        break;
                    }
            }
        }
    }
    public class GSSubDealer_005_010_MarchMoveCityRandomRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_010_MarchMoveCityRandomRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_010_MarchMoveCityRandomRes _msg)
        {
            if (_msg == null || _msg.getResultCode() != 0)
            {
                UnityEngine.Debug.Log("GC2GS_005_010_MarchAccelerateRes错误");
                return;
            }
        }
    }
    public class GSSubDealer_005_011_MarchMonster : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_011_MarchMonsterRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_011_MarchMonsterRes _msg)
        {
            // Codes that match none of the four cases below fall through the switch and show
            // nothing.
            eMarchMonsterRes _status = (eMarchMonsterRes)_msg.getResultCode();
            switch (_status)
            {
                case eMarchMonsterRes.Success:
                    {
                        Singleton<WorldMapMgr>.instance.OnRecvMarchMonster();
                        break;
                    }
                // Each known failure shows the tip whose language key fits it, such as a busy
                // march, a dead target or too few tokens.
                case eMarchMonsterRes.MarchNotFree:
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("MarchTips"));
                        break;
                    }
                case eMarchMonsterRes.TargetMonsterDead:
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TargetmonsterDead"));
                        break;
                    }
                case eMarchMonsterRes.MarchSpeedGemNotEnough:
                    {
                        GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("HuntTokenNotEnough"));
                        break;
                    }
            }
        }
    }
}
