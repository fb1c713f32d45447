/*
 * Only reports a failure to start a pub task by logging the nonzero result code. Success changes
 * no state in this handler.
 */
using ALBasicProtocolPack;
using GC2GS.p022_PubOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_022_002_PubTaskProcessingRes : WCGSubDealer<GC2GS_022_002_PubTaskProcessingRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_022_002_PubTaskProcessingRes _msg)
		{
			if (_msg.getResultCode() != 0)
				Debug.LogError("开始任务失败，错误ID = " + _msg.getResultCode());
		}
	}
}
