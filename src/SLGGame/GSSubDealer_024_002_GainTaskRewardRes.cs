/*
 * Presents the rewards of a successful GC2GS 024_002 response in one of two ways, chosen by which
 * windows are open. If the task list, novice guide chapter or road to conquest window is showing,
 * each reward is wrapped in an ItemReward and the list opens the GUIAddSceneItemReceive scene.
 * Otherwise the item ids and quantities are copied into two lists and UiFlyItemMgr animates them
 * from the main window's task receive transform position. A nonzero result code does nothing.
 */
using System.Collections.Generic;

namespace SLGGame
{
    public class GSSubDealer_024_002_GainTaskRewardRes : WCGSubDealer<GC2GS.p024_TaskOp.GC2GS_024_002_GainTaskRewardRes>
    {
        #region Functions
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p024_TaskOp.GC2GS_024_002_GainTaskRewardRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                // Any one of the three windows being shown is enough to take the scene path.
                if (SLGBasicUIWnd<GUIWndTaskListNew, GUIMonoTaskListNew>.instance.isShow
                    || SLGBasicUIWnd<GUIWndNoviceGuideChapter, GUIMonoNoviceGuideChapter>.instance.isShow
                    || SLGBasicUIWnd<GUIWndActivityRoadToConquest, GUIMonoActivityRoadToConquest>.instance.isShow)
                {
                    if (_msg.getResultCode() == 0)
                    {
                        List<ItemReward> items = new List<ItemReward>();
                        items.Clear();

                        for (int i = 0; i < _msg.getRewards().Count; i++)
                        {
                            items.Add(new ItemReward(_msg.getRewards()[i]));
                        }

                        _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(items);
                    }
                }
                else
                {
                    // Both lists are filled in the same loop, so index i in each refers to the
                    // same reward: rewards (a, 2) and (b, 5) give ids [a, b] and counts [2, 5].
                    List<int> itemIds = new List<int>();
                    List<int> itemCounts = new List<int>();

                    for(int i = 0; i < _msg.getRewards().Count; i++)
                    {
                        itemIds.Add(_msg.getRewards()[i].getItemId());
                        itemCounts.Add(_msg.getRewards()[i].getQuanity());
                    }

                    Singleton<UiFlyItemMgr>.instance.CreatFlyItems(itemIds, itemCounts, SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.getTaskReceiveTransform().position);
                }
            }
        }

        #endregion
    }
}
