/*
 * Hands the list of spied mails from the server reply to MailMgr.GetMailNew, passing null as its
 * second argument.
 */
using GC2GS.p011_InteractionOp;

namespace SLGGame
{
    public class GSSubDealer_011_009_GetSpiedMailsRes : WCGSubDealer<GC2GS_011_009_GetSpiedMailsRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_009_GetSpiedMailsRes _msg)
        {
            Singleton<MailMgr>.instance.GetMailNew(_msg.getMailList(), null);
        }
    }
}
