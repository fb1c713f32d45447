/*
 * On a successful strength score reply, passes the maximum power to CharacterMgr.PlayerTopPower,
 * then stores each returned score in StrengthMgr keyed by its strength type. A type that appears
 * twice is set twice, in list order. A nonzero result code logs an error and leaves both managers
 * untouched.
 */
using GC2GS.p013_MainCityOp;
using UnityEngine;

namespace SLGGame
{
    public class GSSubDealer_013_008_StrengthScoreListRes : WCGSubDealer<GC2GS_013_008_StrengthScoreListRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_008_StrengthScoreListRes _msg)
        {
            if (_msg.getResultCode() != 0)
            {
                Debug.LogError("GSSubDealer_013_008_StrengthScoreListRes Fail!");
                return;
            }
            Singleton<CharacterMgr>.instance.PlayerTopPower(_msg.getMaxPower());
            for (int i = 0; i < _msg.getStrengthScoreInfo().Count; i++)
            {
                GC2GS.GC2GS_StrengthScoreInfo info = _msg.getStrengthScoreInfo()[i];
                Singleton<StrengthMgr>.instance.SetStrengthPoint(info.getStrengthType(),info.getScore());
            }
        }
    }
}
