/*
 * Handles the guild goal fetch response. Each returned item is wrapped as an ItemReward and shown
 * through GUIAddSceneItemReceive. Only the goal infos are then forwarded to GuildMgr.
 */
using GC2GS.p010_GuildOp;
using SLG.Guild;
using System.Collections.Generic;
using UnityEngine;
namespace SLGGame
{
    public class GSSubDealer_010_062_GuildGoalFetchRes : WCGSubDealer<GC2GS_010_062_GuildGoalFetchRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_010_062_GuildGoalFetchRes _msg)
        {
            // With zero items the reward scene is skipped, but the goal infos below are still
            // forwarded.
            if (_msg.getItems().Count != 0)
            {
                Itemlist.Clear();
                for (int i = 0; i < _msg.getItems().Count; i++)
                {
                    Itemlist.Add( new ItemReward( _msg.getItems()[i]) );

                }
                GUIAddSceneItemReceive.instance.EnterScene(Itemlist);

            }
            GuildMgr.instance.Recv_010_062_GuildGoalInfoRes(_msg.getGoalInfos());
        }

        /// <summary>
        /// This list is reused across responses. It is cleared before each refill so rewards from
        /// an earlier response don't carry over.
        /// </summary>
        private List<ItemReward> Itemlist = new List<ItemReward>();
    }

}
