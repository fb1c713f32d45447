/*
 * Checks the mail list response's result code and, when it is not SUCCEED, logs an empty error and
 * returns.
 */
using GC2GS.p011_InteractionOp;
using UnityEngine;

namespace SLGGame {
	public class GSSubDealer_011_006_MailListRes : WCGSubDealer<GC2GS_011_006_MailListRes> {
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_006_MailListRes _msg) {
			if (_msg.getResultCode() != (int)ProtoErrorCode.SUCCEED) {
				Debug.LogError("");
                return;
            }







		}
	}
}
