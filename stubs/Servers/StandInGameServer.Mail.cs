// Stand-in for the game server's answers of the Mail part (mail, the lord and items).
// In _registerMail: its own answers (answer(main, sub, (c, req, account) => ...)), its pushes after
// the login (afterLogin((c, account) => ...)) and its timed pushes (pushLater / later). In
// StandInAccount._startMail: its account data. Requests no part answers get the generic reply.
using System;
using System.Collections.Generic;

namespace StandInServers
{
    public sealed partial class StandInAccount
    {
        partial void _startMail()
        {
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerMail()
        {
        }
    }
}
