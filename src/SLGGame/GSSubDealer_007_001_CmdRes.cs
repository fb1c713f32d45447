/*
 * Passes the cheat command result from the reply straight to DebugCheat. Unlike most replies here,
 * no result code is checked.
 */
using System;
using ALBasicProtocolPack;
using UnityEngine;
using GC2GS.p007_OtherOp;
using Object = System.Object;
namespace SLGGame
{
    public class GSSubDealer_007_001_CmdRes : WCGSubDealer<GC2GS_007_001_cmdRes> {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_007_001_cmdRes _msg)
        {
            DebugCheat.instance.GetCheatResult(_msg.getResult());
        }
    }
}
