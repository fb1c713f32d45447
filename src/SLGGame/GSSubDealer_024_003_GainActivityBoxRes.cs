/*
 * Turns the rewards of a successful GC2GS 024_003 response into ItemReward objects and opens the
 * GUIAddSceneItemReceive scene with them; a nonzero result code does nothing.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public class GSSubDealer_024_003_GainActivityBoxRes : WCGSubDealer<GC2GS.p024_TaskOp.GC2GS_024_003_GainActivityBoxRes>
    {
        #region Functions
        /// <summary>
        /// Kept across calls and cleared at the start of each successful response, so EnterScene
        /// always receives this same list instance, refilled with the latest rewards.
        /// </summary>
        private List<ItemReward> itemlist = new List<ItemReward>();

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p024_TaskOp.GC2GS_024_003_GainActivityBoxRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                itemlist.Clear();

                for (int i = 0; i < _msg.getRewards().Count; i++)
                {
                    itemlist.Add(new ItemReward(_msg.getRewards()[i]));
                }

                _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(itemlist);
            }
        }

        #endregion
    }
}
