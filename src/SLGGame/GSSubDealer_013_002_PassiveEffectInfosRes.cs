/*
 * On a successful passive-effect reply, walks every effect info and registers each value entry
 * inside it with MainCityModel, under the info's effect type cast to EnumPassiveEffectType. A null
 * message or a nonzero result code changes nothing. Entries are added one at a time, so an info
 * with three values calls AddValueByPassiveEffectType three times with the same type.
 */
using GC2GS;
using GC2GS.p013_MainCityOp;
using UnityEngine;
using System.Collections.Generic;
using SLGGame.RefData;

namespace SLGGame
{
    public class GSSubDealer_013_002_PassiveEffectInfosRes : WCGSubDealer<GC2GS_013_002_PassiveEffectInfosRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_013_002_PassiveEffectInfosRes _msg)
        {
            if (null == _msg)
                return;

            if (_msg.getResultCode() == 0)
            {
                for (int i = 0; i < _msg.getPeInfos().Count; i++)
                {
                    GC2GS_PassiveEffectInfo info = _msg.getPeInfos()[i];
                    List<GC2GS_PassiveEffectValueInfo> infos = info.getInfos();
                    for (int j = 0; j < infos.Count; j++)
                    {
                        EnumPassiveEffectType registType = (EnumPassiveEffectType)info.getEffectType();
                        Singleton<MainCityModel>.instance.AddValueByPassiveEffectType(registType, infos[j]);
                    }
                }
            }
        }
    }
}
