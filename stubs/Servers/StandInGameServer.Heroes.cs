// Stand-in for the game server's answers of the Heroes part (heroes, equipment, items).
// In _registerHeroes: its own answers (answer(main, sub, (c, req, account) => ...)), its pushes after
// the login (afterLogin((c, account) => ...)) and its timed pushes (pushLater / later). In
// StandInAccount._startHeroes: its account data. Requests no part answers get the generic reply.
using System;
using System.Collections.Generic;

namespace StandInServers
{
    public sealed partial class StandInAccount
    {
        partial void _startHeroes()
        {
        }
    }

    public sealed partial class StandInGameServer
    {
        partial void _registerHeroes()
        {
        }
    }
}
