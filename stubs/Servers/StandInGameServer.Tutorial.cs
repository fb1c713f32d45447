// Stand-in for the game server's answers of the Tutorial part (the tutorial's steps, settings, notices and the debug panel).
// In _registerTutorial: its own answers (answer(main, sub, (c, req, account) => ...)), its pushes after
// the login (afterLogin((c, account) => ...)) and its timed pushes (later(account, ms, c => ...)). In
// StandInAccount._startTutorial: its account data. Requests no part answers get the generic reply.
// The settings' push switches: 29/1 gives the account's switches (one byte a push type, indexed by the type:
// 1 on), 29/2 sets the one it names; 7/1 (the debug panel's cheat command) is answered with the command it
// got as its result. 32/1 (a setting such as the music) and 1/10 (the language) take the generic reply.
using System;
using System.Collections.Generic;
using GC2GS.p007_OtherOp;
using GC2GS.p029_JPushOp;

namespace StandInServers
{
    /// <summary>
    /// The one notice the PHP stand-in answers for 501 (the notices before the game, LANRARIAGameBeforeNoticeMgr):
    /// its time is over (the login stage shows a notice only within its time, and the start would wait for the player
    /// to close it), one page of text.
    /// </summary>
    public static class StandInNotice
    {
        public const string TITLE = "Notice", SUBJECT = "Welcome", TEXT = "The servers were updated.";
        public const string JSON = "[{\"beginTime\":\"2020-01-01 00:00:00\",\"endTime\":\"2020-01-02 00:00:00\",\"title\":\"" + TITLE
            + "\",\"noticeList\":[{\"subject\":\"" + SUBJECT + "\",\"content\":[{\"type\":\"TEXT\",\"content\":\"" + TEXT + "\"}]}]}]";
    }

    public sealed partial class StandInAccount
    {
        /// <summary> the push switches, one byte a push type (EnumPushType, its value the index): 1 on, 0 off </summary>
        public readonly List<byte> pushSwitches = new List<byte>();

        partial void _startTutorial()
        {
            foreach (SLGGame.RefData.EnumPushType t in Enum.GetValues(typeof(SLGGame.RefData.EnumPushType)))
                pushSwitches.Add(1);
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerTutorial()
        {
            answer(29, 1, (c, req, account) =>
            {
                var r = (GC2GS_029_001_JPushSwitchLoadRes)replyTo(req);
                lock (account)
                    foreach (byte b in account.pushSwitches)
                        r.addSwitchOpen(b);
                c.send(r);
            });
            answer(7, 1, (c, req, account) =>
            {
                var r = (GC2GS_007_001_cmdRes)replyTo(req);
                r.setResult(req.read<GC2GS_007_001_Cmd>().getCmd());
                c.send(r);
            });
            answer(29, 2, (c, req, account) =>
            {
                var set = req.read<GC2GS_029_002_JPushSwitchSetting>();
                lock (account)
                    account.pushSwitches[set.getPushType()] = (byte)(set.getOpen() ? 1 : 0);
                c.send(replyTo(req));
            });
        }
    }
}
