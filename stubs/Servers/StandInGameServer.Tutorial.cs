// Stand-in for the game server's answers of the Tutorial part (the tutorial's steps, settings, notices and the debug panel).
// In _registerTutorial: its own answers (answer(main, sub, (c, req, account) => ...)), its pushes after
// the login (afterLogin((c, account) => ...)) and its timed pushes (pushLater / later). In
// StandInAccount._startTutorial: its account data. Requests no part answers get the generic reply.
using System;
using System.Collections.Generic;

namespace StandInServers
{
    public sealed partial class StandInAccount
    {
        partial void _startTutorial()
        {
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerTutorial()
        {
        }
    }
}
