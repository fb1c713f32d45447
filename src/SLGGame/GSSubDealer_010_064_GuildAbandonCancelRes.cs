/*
 * Passes the guild abandon-cancel response, unchanged and with no result code checked, to
 * GuildMgr.instance.Recv__010_064_GuildAbandonCancelRes.
 */
using GC2GS.p010_GuildOp;
using SLG.Guild;
using GC2GS;
using GameMessage.Common;
using RapidJSON;
using SimpleJSON;
using UnityEngine;
using TitanEngine;
namespace SLGGame
{
	public class GSSubDealer_010_064_GuildAbandonCancelRes : WCGSubDealer<GC2GS_010_064_GuildAbandonCancelRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_064_GuildAbandonCancelRes _msg)
		{
			GuildMgr.instance.Recv__010_064_GuildAbandonCancelRes(_msg);
		}
	}
}
