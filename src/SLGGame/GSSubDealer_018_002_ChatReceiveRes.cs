/*
 * Stores an incoming chat message in ChatMgr, then broadcasts its chat type cast to ChatChannel.
 * Storing comes first, so the broadcast follows the stored entry.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;

namespace SLGGame
{
	public class GSSubDealer_018_002_ChatReceiveRes : WCGSubDealer<GC2GS_018_002_ChatReceiveRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_002_ChatReceiveRes _msg)
		{
			Singleton<ChatMgr>.instance.RecChatInfo(_msg.getChat());
			SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CHAT_Channel,(ChatChannel)_msg.getChat().getChatType());
		}
	}
}
