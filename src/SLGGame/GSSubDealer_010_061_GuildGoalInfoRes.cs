/*
 * Receives the guild goal info response and passes the whole message, unread, to the GuildMgr
 * singleton's Recv_010_061_GuildGoalInfoRes.
 */
using GC2GS.p010_GuildOp;
using GameMessage.Common;
using RapidJSON;
using SimpleJSON;
using SLG.Guild;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_010_061_GuildGoalInfoRes : WCGSubDealer<GC2GS_010_061_GuildGoalInfoRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_061_GuildGoalInfoRes _msg)
		{
			GuildMgr.instance.Recv_010_061_GuildGoalInfoRes(_msg);
		}
	}

}
