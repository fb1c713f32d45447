/*
 * Handles guild replies from the server by passing each message to a matching Recv_ method on the
 * GuildMgr singleton. The list and query replies (guild list, member apply list, invitation list,
 * president invite, member info list and president apply list) are passed on without any result
 * check. Every other reply reaches GuildMgr only when its result code is 0. Otherwise the code is
 * cast to GuildResEnum and appended to "GuildError_" to build a language key, and the localized
 * text for that key is shown as a tip. The external announcement reply also gives code 3 its own
 * message.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;

namespace SLGGame
{
	public class GSSubDealer_010_001_GuildCreateRes : WCGSubDealer<GC2GS_010_001_GuildCreateRes>
	{
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_001_GuildCreateRes _msg)
		{
			// Success and failure are exclusive. On code 0 the whole message goes to GuildMgr, and
			// on any other code GuildMgr is not called and only the tip appears.
			if (_msg.getResultCode() == 0)
			{
                Singleton<GuildMgr>.instance.Recv_010_001_GuildCreate(_msg);
            }
			else
			{
                // String concatenation calls the enum's ToString. A code whose GuildResEnum member
                // is named Foo gives the key GuildError_Foo. A code with no defined member turns
                // into its digits instead, so 42 gives GuildError_42.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
			}
		}
	}

    public class GSSubDealer_010_002_GuildListRes : WCGSubDealer<GC2GS_010_002_GuildListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_002_GuildListRes _msg)
        {
            // No result code is read for the guild list. GuildMgr receives the reply as it
            // arrived, including one that reports a failure.
            Singleton<GuildMgr>.instance.Recv_010_002_GuildList(_msg);
        }
    }

    public class GSSubDealer_010_003_GuildMemberApplyRes : WCGSubDealer<GC2GS_010_003_GuildMemberApplyRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_003_GuildMemberApplyRes _msg)
        {
            // Applying to join follows the same pattern: forward on 0, otherwise look up a
            // GuildError_ text for the code.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_003_GuildMemberApply(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_004_GuildMemberApplyListRes : WCGSubDealer<GC2GS_010_004_GuildMemberApplyListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_004_GuildMemberApplyListRes _msg)
        {
            // The apply list is a query reply, so it goes straight to GuildMgr with no check.
            Singleton<GuildMgr>.instance.Recv_010_004_GuildMemberApplyList(_msg);
        }
    }

    public class GSSubDealer_010_005_GuildMemberCancelApplyRes : WCGSubDealer<GC2GS_010_005_GuildMemberCancelApplyRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_005_GuildMemberCancelApplyRes _msg)
        {
            // Cancelling an application uses the same success check and the same error key format
            // as the other action replies.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_005_GuildMemberCancelApply(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_006_GuildMemberInvitationListRes : WCGSubDealer<GC2GS_010_006_GuildMemberInviteListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_006_GuildMemberInviteListRes _msg)
        {
            // The invitation list is forwarded without a check. Its dealer class name says
            // Invitation, while the message type says Invite.
            Singleton<GuildMgr>.instance.Recv_010_006_GuildMemberInvitationList(_msg);
        }
    }

    public class GSSubDealer_010_007_GuildMemberRefuseInvitationRes : WCGSubDealer<GC2GS_010_007_GuildMemberRefuseInviteRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_007_GuildMemberRefuseInviteRes _msg)
        {
            // Refusing an invitation uses the same success and error pattern as the other actions.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_007_GuildMemberRefuseInvitation(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_008_GuildMemberJoinRes : WCGSubDealer<GC2GS_010_008_GuildMemberJoinRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_008_GuildMemberJoinRes _msg)
        {
            // Joining reaches GuildMgr only on code 0. A failed join shows a tip and leaves
            // GuildMgr untouched.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_008_GuildMemberJoin(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_009_GuildPresidentInviteRes : WCGSubDealer<GC2GS_010_009_GuildPresidentInviteRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_009_GuildPresidentInviteRes _msg)
        {
            // The president invite reply is forwarded without a result code check, unlike the
            // other action replies here. Any status it carries is not examined in this dealer.
            Singleton<GuildMgr>.instance.Recv_010_009_GuildPresidentInviteRes(_msg);
        }
    }

    public class GSSubDealer_010_010_GuildMemberInfoListRes : WCGSubDealer<GC2GS_010_010_GuildMemberInfoListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_010_GuildMemberInfoListRes _msg)
        {
            // The member info list is passed on unchecked, like the other list replies.
            Singleton<GuildMgr>.instance.Recv_010_010_GuildMemberInfoListRes(_msg);
        }
    }

    public class GSSubDealer_010_011_GuildPresidentApplyListRes : WCGSubDealer<GC2GS_010_011_GuildPresidentApplyListRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_011_GuildPresidentApplyListRes _msg)
        {
            // The president's apply list is likewise forwarded unchecked.
            Singleton<GuildMgr>.instance.Recv_010_011_GuildPresidentApplyListRes(_msg);
        }
    }

    public class GSSubDealer_010_012_GuildPresidentAgreeApplyRes : WCGSubDealer<GC2GS_010_012_GuildPresidentAgreeApplyRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_012_GuildPresidentAgreeApplyRes _msg)
        {
            // Agreeing to an application is a president action, so it is checked for code 0 before
            // GuildMgr sees it.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_012_GuildPresidentAgreeApplyRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_013_GuildPresidentRefuseApplyRes : WCGSubDealer<GC2GS_010_013_GuildPresidentRefuseApplyRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_013_GuildPresidentRefuseApplyRes _msg)
        {
            // Refusing an application follows the same check as agreeing to one.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_013_GuildPresidentRefuseApplyRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_014_GuildMemberLeaveRes : WCGSubDealer<GC2GS_010_014_GuildMemberLeaveRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_014_GuildMemberLeaveRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                // The GuildMgr method called here carries an extra GC2GS_ prefix
                // (Recv_GC2GS_010_014_...), unlike every other Recv_ method in this file. Keep
                // that in mind when searching for the handler.
                Singleton<GuildMgr>.instance.Recv_GC2GS_010_014_GuildMemberLeaveRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_015_GuildInfoRes : WCGSubDealer<GC2GS_010_015_GuildInfoRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_015_GuildInfoRes _msg)
        {
            // Guild info is a query, but unlike the list replies it is checked for code 0 first. A
            // failed lookup only shows the error tip.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_015_GuildInfoRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_016_GuildIApplyModeUpdateRes : WCGSubDealer<GC2GS_010_016_GuildApplyModeUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_016_GuildApplyModeUpdateRes _msg)
        {
            // The apply mode change is applied through GuildMgr on success only.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_016_GuildApplyModeUpdateRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_017_GuildNameUpdateRes : WCGSubDealer<GC2GS_010_017_GuildNameUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_017_GuildNameUpdateRes _msg)
        {
            // A failed name change goes through the shared GuildError_ lookup, so the message
            // depends on which GuildResEnum member the code maps to.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_017_GuildNameUpdateRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_018_GuildCodeUpdateRes : WCGSubDealer<GC2GS_010_018_GuildCodeUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_018_GuildCodeUpdateRes _msg)
        {
            // The code change follows the same pattern as the name change.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_018_GuildCodeUpdateRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_019_GuildFlagInfoUpdateRes : WCGSubDealer<GC2GS_010_019_GuildFlagInfoUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_019_GuildFlagInfoUpdateRes _msg)
        {
            // A flag info update reaches GuildMgr only on code 0.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_019_GuildFlagInfoUpdateRes(_msg);
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }

    public class GSSubDealer_010_020_GuildExternalAnnouceUpdateRes : WCGSubDealer<GC2GS_010_020_GuildExternalAnnouceUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_020_GuildExternalAnnouceUpdateRes _msg)
        {
            // This is the only dealer with a second specific branch. Code 0 updates the
            // announcement through GuildMgr.
            if (_msg.getResultCode() == 0)
            {
                Singleton<GuildMgr>.instance.Recv_010_020_GuildExternalAnnouceUpdateRes(_msg);
            }
            else if (_msg.getResultCode() == 3)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Chatblockinginstructions"));
            }
            else
            {
                // Every other nonzero code, for example 1 or 2, falls back to the shared
                // GuildError_ key built from the GuildResEnum cast.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
            }
        }
    }
}
