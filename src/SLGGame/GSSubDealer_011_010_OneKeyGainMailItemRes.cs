/*
 * Applies a one-key claim of mail attachments. For each returned mail id known to MailMgr it marks
 * the mail as gained and read, and merges its resource and item rewards by item id into one total.
 * It then shows the merged list in the receive scene, or a no-reward tip if the list is empty, and
 * broadcasts the main-type and unread-count updates. A nonzero result code is ignored.
 */
using System;
using System.Collections.Generic;
using GC2GS.p011_InteractionOp;

namespace SLGGame
{
    public class GSSubDealer_011_010_OneKeyGainMailItemRes : WCGSubDealer<GC2GS_011_010_OneKeyGainMailItemRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_010_OneKeyGainMailItemRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Dictionary<int, ItemReward> dic = new Dictionary<int, ItemReward>();
                for (int i = 0; i < _msg.getMailIds().Count; i++)
                {
                    long id = _msg.getMailIds()[i];
                    // Ids not present in mailInfoDic are skipped rather than failing the whole
                    // claim.
                    if (Singleton<MailMgr>.instance.mailInfoDic.ContainsKey(id))
                    {
                        MailInfo mailInfo = Singleton<MailMgr>.instance.mailInfoDic[id];
                        mailInfo.isGain = true;
                        // The unread count drops only for mails that were not already read, so it
                        // never falls twice for the same mail.
                        if (!mailInfo.isRead)
                        {
                            Singleton<MailMgr>.instance.unReadNum--;
                            mailInfo.isRead = true;
                        }
                        //资源
                        for (int j = 0; j < mailInfo.resList.Count; j++)
                        {
                            // Rewards that share an item id are summed into the first ItemReward
                            // built for that id; for example, 100 and 50 of the same resource
                            // across two mails give one entry of 150.
                            if (!dic.ContainsKey(mailInfo.resList[j].itemRef.Id))
                            {
                                dic[mailInfo.resList[j].itemRef.Id] = new ItemReward(mailInfo.resList[j]);
                            }
                            else
                            {
                                dic[mailInfo.resList[j].itemRef.Id].count += mailInfo.resList[j].count;
                            }
                        }

                        for (int j = 0; j < mailInfo.itemList.Count; j++)
                        {
                            if (!dic.ContainsKey(mailInfo.itemList[j].itemRef.Id))
                            {
                                dic[mailInfo.itemList[j].itemRef.Id] = new ItemReward(mailInfo.itemList[j]);
                            }
                            else
                            {
                                dic[mailInfo.itemList[j].itemRef.Id].count += mailInfo.itemList[j].count;
                            }
                        }
                    }
                }
                List<ItemReward> itemList = new List<ItemReward>(dic.Values);
                if (itemList.Count > 0)
                {
                    // Sorting ascending by refId makes the display order independent of the
                    // dictionary's enumeration order.
                    itemList.Sort((ItemReward x, ItemReward y) => { return x.refId - y.refId; });
                    _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(itemList, null);
                }
                else
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("mail_no_Receive"));
                }
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_MAINTYPE);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_MAIL_UNREADNUM, Singleton<MailMgr>.instance.unReadNum);
            }
        }
    }
}
