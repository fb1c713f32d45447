/*
 * Broadcasts a translation result to listeners of WAIT_FOR_TRANSLATE, pairing the original text
 * with its translated text in one message.
 */
using ALBasicProtocolPack;
using GC2GS.p018_ChatOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_018_007_TextTranslationRes : WCGSubDealer<GC2GS_018_007_TextTranslationRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_018_007_TextTranslationRes _msg)
		{
			SlgMsgSend.SendMsg(SlgMsgType.WAIT_FOR_TRANSLATE,new SlgMsgTranslate(_msg.getText(), _msg.getNewText()));
		}
	}
}
