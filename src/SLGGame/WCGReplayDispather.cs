/*
 * Dispatcher for replays that registers only the replay battle main dealer and nothing else.
 */
using ALBasicProtocolPack;


namespace SLGGame
{
    /// <summary>
    /// 回放用
    /// </summary>
	public class WCGReplayDispather : ALBasicProtocolPack.ALBasicProtocolDispather
	{
        public WCGReplayDispather()
        {
            RegProtocol(new WCGGSMainDealer_010_ReplayBattleOp());
        }
	}
}
