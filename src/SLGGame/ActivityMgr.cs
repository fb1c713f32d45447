/*
 * Keeps the client's copy of activity state that the server pushes. Each Recv_028_* handler reads
 * one message, writes the result into fields or dictionaries on this singleton, and then usually
 * broadcasts a SlgMsgSend notification so views can refresh. The small data classes at the bottom
 * (ActivityGroup, ActivityHunt, ActivityCycle, ActivityTask, ActivityAltar) copy raw message
 * values in SetData and look up their config rows from the doc tables at the same time. Those
 * tables must already be loaded, because ActivityGroup and ActivityAltar read fields of the
 * looked-up row straight away.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    public class ActivityMgr : Singleton<ActivityMgr>
    {
        /// <summary>
        /// Score and reward ref id from the 028_002 message; these are overwritten on each message.
        /// </summary>
        public int infernalIntegral;
        public int infernalRewardId;
        public int singleIntegral;
        public int singleRewardId;
        public int huntingIntegral;
        public int huntingRewardId;
        public int huntingRank;
        public ActivityHunt activityHunt;
        public ActivityTask activityPubTask;

        /// <summary>
        /// The key is the activity's type cast to int, not its id, so two summaries of the same
        /// type cannot coexist and the later one wins.
        /// </summary>
        public Dictionary<int, ActivityGroup> activityDic = new Dictionary<int, ActivityGroup>();
        /// <summary>
        /// The key is the cycle activity's ref id; entries are created once and then updated in
        /// place by RefreshActivityCycle.
        /// </summary>
        public Dictionary<int, ActivityCycle> activityCycleDic = new Dictionary<int, ActivityCycle>();

        /// <summary>
        /// Set by the altar panel message; GetCalNextDoor only searches for an upcoming altar when
        /// this is 0.
        /// </summary>
        public int drawDoorType;
        /// <summary>
        /// The key is the altar config's AltarType, so this holds at most one altar per type.
        /// </summary>
        public Dictionary<int, ActivityAltar> activityAltarDic = new Dictionary<int, ActivityAltar>();
        public int activityAltarScore;
        /// <summary>
        /// Per-index fetch status from 028_023; a successful 028_022 fetch sets its index to 2.
        /// </summary>
        public List<int> activityAltarStateList = new List<int>();

        public int exchangeRefId;
        /// <summary>
        /// Cleared and refilled from each 028_018 panel message, so it never mixes data from two
        /// messages.
        /// </summary>
        public List<int> exchangedTimesList = new List<int>();
        public int activityShopRefId;
        public List<int> shopBuyTimesList = new List<int>();

        /// <summary>
        /// Reusable buffer that lets GetCalNextDoor sort the altars without allocating a new list
        /// or reordering the dictionary.
        /// </summary>
        private List<ActivityAltar> tempAltarList = new List<ActivityAltar>();

        /// <summary>
        /// Comparison for List.Sort that orders activities by ascending SortWeight, e.g. weights 3
        /// and 5 give a negative result, so the weight-3 activity comes first; a starts at 0, so
        /// the weight comparison always runs.
        /// </summary>
        public static int SortActivity(ActivityGroup _a, ActivityGroup _b)
        {
            var a = 0;
            if (a == 0)
            {
                var b = _a.refActivity.SortWeight;
                a = b.CompareTo(_b.refActivity.SortWeight);
            }
            return a;
        }

        /// <summary>
        /// Returns true as soon as it finds an unclicked activity whose IsDailyActivity flag equals
        /// _isDaily, so daily and non-daily red dots are checked separately; an empty dictionary
        /// yields false.
        /// </summary>
        public bool IsHaveNewActivity(bool _isDaily = false)
        {
            foreach (var item in activityDic.Values)
            {
                if (_isDaily && item.refActivity.IsDailyActivity && !item.isClicked)
                {
                    return true;
                }
                if (!_isDaily && !item.refActivity.IsDailyActivity && !item.isClicked)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Finds the altar that starts soonest after the current client time, e.g. with begin times
        /// 10:00 and 12:00 at 11:00 it returns the 12:00 one; it returns false with a null altar
        /// when drawDoorType is not 0 or no altar starts later.
        /// </summary>
        public bool GetCalNextDoor(out ActivityAltar _altar)
        {
            _altar = null;
            var isOK = false;
            if (drawDoorType == 0)
            {
                tempAltarList.Clear();
                tempAltarList.AddRange(activityAltarDic.Values);
                // Sorting by begin time first is what makes the first match in the loop the
                // earliest upcoming altar.
                tempAltarList.Sort(SortActivityTime);
                var time = TimeUtil.GetCurrentTimeByClient();
                for (int i = 0; i < tempAltarList.Count; i++)
                {
                    if (tempAltarList[i].beginTime > time)
                    {
                        _altar = tempAltarList[i];
                        isOK = true;
                        break;
                    }
                }
            }
            return isOK;
        }

        private int SortActivityTime(ActivityAltar _a1, ActivityAltar _a2)
        {
            return _a1.beginTime.CompareTo(_a2.beginTime);
        }

        //服务器消息
        public void Recv_028_001_ActivitySummaryInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_001_ActivitySummaryInfoRes _msg)
        {
            // Adds or overwrites one entry per summary, keyed by type, so the last summary of a
            // type in the message wins; existing entries of other types are kept, and no
            // notification is sent.
            for (int i = 0; i < _msg.getInfos().Count; i++)
            {
                var activity = new ActivityGroup();
                activity.SetData(_msg.getInfos()[i]);
                if (!activityDic.ContainsKey((int)activity.activityType))
                {
                    activityDic.Add((int)activity.activityType, activity);
                }
                else
                {
                    activityDic[(int)activity.activityType] = activity;
                }
            }
        }

        /// <summary>
        /// Inserts only when the type is not already present, so an existing entry of that type is
        /// kept as is; ACTIVITY_ADD is sent either way.
        /// </summary>
        public void Recv_028_004_ActicitySummaryInfoAddRes(GC2GS.p028_ActivityOp.GC2GS_028_004_ActicitySummaryInfoAddRes _msg)
        {
            var activity = new ActivityGroup();
            activity.SetData(_msg.getInfo());
            if (!activityDic.ContainsKey((int)activity.activityType))
            {
                activityDic.Add((int)activity.activityType, activity);
            }

            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_ADD, null);
        }

        public void Recv_028_005_ActicitySummaryInfoDelRes(GC2GS.p028_ActivityOp.GC2GS_028_005_ActicitySummaryInfoDelRes _msg)
        {
            // The message's activity id is used directly as the dictionary key; a key that is
            // absent is ignored, and ACTIVITY_DEL is still sent.
            var activityId = _msg.getActivityId();
            if (activityDic.ContainsKey(activityId))
            {
                activityDic.Remove(activityId);
            }
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_DEL, null);
        }

        public void Recv_028_006_ActicityClickRes(GC2GS.p028_ActivityOp.GC2GS_028_006_ActicityClickRes _msg)
        {
            // Marks the stored activity as clicked so IsHaveNewActivity stops counting it; the
            // red-dot notification is sent even when the key is absent.
            var activityId = _msg.getActivityId();
            if (activityDic.ContainsKey(activityId))
            {
                activityDic[activityId].SetClicked();
            }
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_CLICK_RED, null);
        }

        public void Recv_028_002_ActicityInfernalInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_002_ActicityInfernalInfoRes _msg)
        {
            infernalIntegral = _msg.getScore();
            infernalRewardId = _msg.getRefId();
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_INFERNAL, null);
        }

        public void Recv_028_003_ActicitySingleInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_003_ActicitySingleInfoRes _msg)
        {
            singleIntegral = _msg.getScore();
            singleRewardId = _msg.getRefId();
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_SINGLE, null);
        }

        public void Recv_028_007_ActicityHuntInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_007_ActicityHuntInfoRes _msg)
        {
            // A new ActivityHunt replaces the previous one on each message and is also passed as
            // the notification payload.
            activityHunt = new ActivityHunt();
            activityHunt.SetData(_msg.getRefId(), _msg.getRewardId(), _msg.getScore(), _msg.getRank());
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_HUNT, activityHunt);
        }

        public void Recv_028_009_ActicityCommomInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_009_ActicityCommomInfoRes _msg)
        {
            // Builds a temporary cycle from the message, copies it into the stored entry, and
            // sends the temporary object as the payload, not the stored one.
            var activity = new ActivityCycle();
            activity.SetData(_msg.getRefId(), _msg.getRewardId(), _msg.getScore(), _msg.getRank());
            RefreshActivityCycle(activity);
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_CYCLE, activity);
        }

        /// <summary>
        /// Reuses the stored instance when one exists, so any code holding a reference to it sees
        /// the new values; otherwise it creates and registers a new one before filling it.
        /// </summary>
        private void RefreshActivityCycle(ActivityCycle _activity)
        {
            ActivityCycle activity = null;
            if (!activityCycleDic.TryGetValue(_activity.activityId, out activity))
            {
                activity = new ActivityCycle();
                activityCycleDic.Add(_activity.activityId, activity);
            }
            activity.SetData(_activity.activityId, _activity.rewardId, _activity.score, _activity.rank);
        }

        public void Recv_028_010_ActicityTaskProgressInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_010_ActicityTaskProgressInfoRes _msg)
        {
            // Replaced on each message; the task values list is handed to ActivityTask.SetData,
            // which stores it in scoreList.
            activityPubTask = new ActivityTask();
            activityPubTask.SetData(_msg.getRefId(), _msg.getTaskValue());
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_PUBTASK, activityPubTask);
        }

        //祭坛抽奖
        public void Recv_028_016_ActivityAltarInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_016_ActicityAltarPanelInfoRes _msg)
        {
            // The dictionary is cleared first, so altars missing from this message are dropped
            // rather than kept from an earlier panel.
            drawDoorType = _msg.getType();
            activityAltarDic.Clear();
            for (int i = 0; i < _msg.getInfos().Count; i++)
            {
                var activity = new ActivityAltar();
                activity.SetData(_msg.getInfos()[i]);
                // The altar config row must resolve here, because AltarType is read from altarRef
                // to pick the key.
                var type = (int)activity.altarRef.AltarType;
                if (!activityAltarDic.ContainsKey(type))
                {
                    activityAltarDic.Add(type, activity);
                }
                else
                {
                    activityAltarDic[type] = activity;
                }
            }
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_DRAW, null);
        }

        /// <summary>
        /// Replaces an entry only when its type already exists; an unknown type is ignored and no
        /// notification is sent.
        /// </summary>
        public void Recv_028_017_ActicitySummaryInfoUpdateRes(GC2GS.p028_ActivityOp.GC2GS_028_017_ActicitySummaryInfoUpdateRes _msg)
        {
            var activity = new ActivityGroup();
            activity.SetData(_msg.getInfo());
            var type = (int)activity.activityType;
            if (activityDic.ContainsKey(type))
            {
                activityDic[type] = activity;
                SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_DRAW_UPDATE, null);
            }
        }

        public void Recv_028_022_ActivityAltarFetchRes(GC2GS.p028_ActivityOp.GC2GS_028_022_ActivityAltarFetchRes _msg)
        {
            // Non-zero result codes are ignored silently; on success the prize is shown, and the
            // fetched index is marked only when it lies within the status list.
            if (_msg.getResultCode() == 0)
            {
                var itemRewardList = ItemMgr.instance.GetItemRewardList(_msg.getPrize());
                GUIAddSceneItemReceive.instance.EnterScene(itemRewardList, null);
                var index = _msg.getIndex();
                if (index < activityAltarStateList.Count)
                {
                    activityAltarStateList[index] = 2;
                }
                // Views get the fetched index as the payload, followed by a score refresh
                // notification.
                SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_DRAW_REWARD_INDEX, index);
                SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_DRAW_SCORE, null);
            }
        }

        public void Recv_028_023_ActicityAltarScoreInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_023_ActicityAltarScoreInfoRes _msg)
        {
            // The score and the whole status list are replaced by the values from the message.
            activityAltarScore = _msg.getScore();
            activityAltarStateList = _msg.getFeachStatus();
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_DRAW_SCORE, null);
        }

        //兑换活动
        public void Recv_028_018_ActicityFestivalExchangePanelInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_018_ActicityFestivalExchangePanelInfoRes _msg)
        {
            exchangeRefId = _msg.getRefId();
            exchangedTimesList.Clear();
            exchangedTimesList.AddRange(_msg.getExchangeTimes());
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_EXCHANGE, null);
        }

        public void Recv_028_019_ActicityFestivalExchangeItemRes(GC2GS.p028_ActivityOp.GC2GS_028_019_ActicityFestivalExchangeItemRes _msg)
        {
            // Result 0 shows the received items, 4 shows the "TreasureLess" language text as a
            // tip, and any other code is only logged.
            if (_msg.getResultCode() == 0)
            {
                var itemRewardList = ItemMgr.instance.GetItemRewardList(_msg.getItems());
                GUIAddSceneItemReceive.instance.EnterScene(itemRewardList, null);
            }
            else if (_msg.getResultCode() == 4)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("TreasureLess"));
            }
            else
            {
                Debug.LogError("028_019 error:" + _msg.getResultCode());
            }
        }

        //限时商店
        public void Recv_028_020_ActicityFestivalShopPanelInfoRes(GC2GS.p028_ActivityOp.GC2GS_028_020_ActicityFestivalShopPanelInfoRes _msg)
        {
            // Like the exchange panel, the buy counts are cleared and refilled so they always
            // reflect the latest panel message.
            activityShopRefId = _msg.getRefId();
            shopBuyTimesList.Clear();
            shopBuyTimesList.AddRange(_msg.getBoughtTimes());
            SlgMsgSend.SendMsg(SlgMsgType.ACTIVITY_SHOP, null);
        }

        public void Recv_028_021_ActicityFestivalShopBuyRes(GC2GS.p028_ActivityOp.GC2GS_028_021_ActicityFestivalShopBuyRes _msg)
        {
            // Only result 0 shows items; every other code is logged and nothing else changes.
            if (_msg.getResultCode() == 0)
            {
                var itemRewardList = ItemMgr.instance.GetItemRewardList(_msg.getItems());
                GUIAddSceneItemReceive.instance.EnterScene(itemRewardList, null);
            }
            else
            {
                Debug.LogError("028_021 error:" + _msg.getResultCode());
            }
        }
    }

    //活动
    public class ActivityGroup
    {
        public int refActivityId;//ActivityTypeDoc.Id 枚举
        public int refDefiniteId;//活动设计id
        public EnumActivityType activityType;
        public ActivityTypeDoc refActivity;
        public DateTime noticeTime;//提示刷新时间
        public DateTime beginTime;//开始时间
        public DateTime endTime;//结束时间
        public bool isClicked;//是否点击过了，红点

        /// <summary>
        /// The activity type comes from the config row looked up by the activity id, so a missing
        /// row stops SetData at the ActivityType read; the three server times are converted with
        /// TimeUtil.GetDataTime.
        /// </summary>
        public void SetData(GC2GS.GC2GS_ActivitySummary _data)
        {
            refActivityId = _data.getActivityId();
            refDefiniteId = _data.getRefId();
            refActivity = ActivityTypeDocTable.ActivityTypeDocsByKey(refActivityId);
            activityType = refActivity.ActivityType;
            noticeTime = TimeUtil.GetDataTime(_data.getNoticeBeginTime());
            beginTime = TimeUtil.GetDataTime(_data.getActivityBeginTime());
            endTime = TimeUtil.GetDataTime(_data.getActivityEndTime());
            isClicked = _data.getIsClicked();
        }

        public void SetClicked()
        {
            isClicked = true;
        }
    }

    //生死斗活动
    public class ActivityHunt
    {
        public int activityId;
        public ActivityHuntDoc refActivity;
        public ActivityRewardDoc rewardRef;
        public int rewardId;
        public int score;
        public int rank;

        /// <summary>
        /// Stores the raw ids, score and rank first, then looks up the hunt and reward config rows
        /// by those ids.
        /// </summary>
        public void SetData(int _refId,int _rewardId, int _score, int _rank)
        {
            activityId = _refId;
            rewardId = _rewardId;
            score = _score;
            rank = _rank;
            refActivity = ActivityHuntDocTable.ActivityHuntDocsByKey(activityId);
            rewardRef = ActivityRewardDocTable.ActivityRewardDocsByKey(rewardId);
        }
    }

    //天眼之眸、通天塔活动
    public class ActivityCycle
    {
        public int activityId;
        public ActivityCycleDoc refActivity;
        public ActivityRewardDoc rewardRef;
        public int rewardId;
        public int score;
        public int rank;

        /// <summary>
        /// Called both for the temporary cycle and for the stored one in RefreshActivityCycle, so
        /// the config lookups run twice per message.
        /// </summary>
        public void SetData(int _refId, int _rewardId, int _score, int _rank)
        {
            activityId = _refId;
            rewardId = _rewardId;
            score = _score;
            rank = _rank;
            refActivity = ActivityCycleDocTable.ActivityCycleDocsByKey(activityId);
            rewardRef = ActivityRewardDocTable.ActivityRewardDocsByKey(rewardId);
        }
    }

    //公共任务活动
    public class ActivityTask
    {
        public int activityId;
        public ActivityPubTaskDoc refActivity;
        public List<int> scoreList;

        /// <summary>
        /// The list passed in is stored as is, and the config row is looked up by the ref id.
        /// </summary>
        public void SetData(int _refId, List<int> _scoreList)
        {
            activityId = _refId;
            scoreList = _scoreList;
            refActivity = ActivityPubTaskDocTable.ActivityPubTaskDocsByKey(activityId);
        }
    }

    //祭坛抽奖
    public class ActivityAltar
    {
        public int refId;
        public int rewardId;
        public long beginTimeStamp;
        public long endTimeStamp;

        public DateTime beginTime;
        public DateTime endTime;

        public ActivityAltarDoc altarRef;
        public ActivityRewardDoc rewardRef;

        /// <summary>
        /// Keeps both the raw timestamps and their DateTime forms; GetCalNextDoor compares the
        /// DateTime beginTime against the client time.
        /// </summary>
        public void SetData(GC2GS.GC2GS_ActivityAltar _data)
        {
            refId = _data.getRefId();
            rewardId = _data.getRewardId();
            beginTimeStamp = _data.getBeginTime();
            endTimeStamp = _data.getEndTime();
            beginTime = TimeUtil.GetDataTime(_data.getBeginTime());
            endTime = TimeUtil.GetDataTime(_data.getEndTime());

            altarRef = ActivityAltarDocTable.ActivityAltarDocsByKey(refId);
            rewardRef = ActivityRewardDocTable.ActivityRewardDocsByKey(rewardId);
        }
    }
}
