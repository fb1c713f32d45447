/*
 * Shows the panel for a recurring activity of the hunt, resource, visit, merit, city-occupation or
 * pub-task type. OpenWnd asks the server for panel info, stores the activity group and its type,
 * then shows the window. On show, the matching cached activity from ActivityMgr fills the title,
 * tips, icon, score-reward rows, rank-reward ids and the player's rank. Message handlers
 * registered on show let server pushes and a per-second timer redraw the panel, and _onHideWnd
 * removes them again. Each SetData overload drops data whose reference type differs from the
 * stored activityType, so pushes for other activities leave the panel alone.
 */
using GarvaFen;
using XLua;
using System;
using UnityEngine;
using System.Collections.Generic;
using LuaInterface;
using UnityEngine.UI;


namespace SLGGame
{
    [UsedBySpecialPlatform]
    [Hotfix]
    [LuaCallCSharp]
    public partial class GUIWndActivityGeneralCycle : SLGBasicUIWnd<GUIWndActivityGeneralCycle, GUIMonoActivityGeneralCycle>
    {
        /// <summary>
        /// The window is placed on the ADDITION layer given to the base constructor.
        /// </summary>
        public GUIWndActivityGeneralCycle():
            base(EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoActivityGeneralCycle.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoActivityGeneralCycle.objName;
            }
        }

        protected override ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        //-------------------------------------------------------        
        protected override void _onWndInitDone()
        {
            // These lists are made once per window instance, are reused across every show, and are
            // set to null only in _onDiscard.
            _m_lItemWndList = new List<GUIWndSubActivityIntegralItem>();
            rewardListId = new List<int>();

            // The icon wrapper exists only when the prefab has an imgIcon, so every later icon
            // call checks _m_wIcon for null first.
            if (null != wnd.imgIcon)
            {
                _m_wIcon = new WCGGuiWndSprite(wnd.imgIcon);
            }

            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
            ALUGUICommon.combineBtnClick(wnd.btnRank, OnClickRank);
            ALUGUICommon.combineBtnClick(wnd.btnRule, OnClickRule);
        }

        //-------------------------------------------------------        
        protected override void _onShowWnd()
        {
            // Resource, Visit, Merit and CityOccupy share activityCycleDic, keyed by
            // refDefiniteId, while Hunt and PubTask each have a single cached object. If nothing
            // is cached, no SetData runs and the labels keep whatever an earlier show wrote until
            // a push arrives.
            switch (activityData.activityType)
            {
                case RefData.EnumActivityType.Hunt:
                    if (ActivityMgr.instance.activityHunt != null)
                    {
                        SetData(ActivityMgr.instance.activityHunt);
                    }
                    break;
                case RefData.EnumActivityType.Resource:
                case RefData.EnumActivityType.Visit:
                case RefData.EnumActivityType.Merit:
                case RefData.EnumActivityType.CityOccupy:
                    if (ActivityMgr.instance.activityCycleDic.ContainsKey(activityData.refDefiniteId))
                    {
                        SetData(ActivityMgr.instance.activityCycleDic[activityData.refDefiniteId]);
                    }
                    break;
                case RefData.EnumActivityType.PubTask:
                    if(ActivityMgr.instance.activityPubTask != null)
                    {
                        SetData(ActivityMgr.instance.activityPubTask);
                    }
                    break;
                default:
                    break;
            }


            // This registration runs on every show and is paired one to one with the
            // unregistrations in _onHideWnd; TimerInSecond drives the countdown once per second.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_CYCLE, RefreshWnd);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_PUBTASK, RefeshPubTaskWnd);
            SlgMsgSend.RegisterMsg(SlgMsgType.ACTIVITY_HUNT, RefeshHuntWnd);
        }

        private void OnClickClose(GameObject _go)
        {
            hideWnd();
        }

        private void OnClickRank(GameObject _go)
        {
            // CityOccupy uses the guild ranking request and window, and every other type uses the
            // personal ones. Both windows receive rewardListId, rank and score as the last SetData
            // call left them.
            if (activityData.activityType == RefData.EnumActivityType.CityOccupy)
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_028_024_ActicityGuildRank.make_028_024_ActicityGuildRank(activityData.refActivityId));
                // The guild ranking window's OpenWnd only subscribes for the reply, and that
                // window shows itself when the reply to the request sent above arrives.
                SLGBasicUIWnd<GUIWndActivityGuildRanking, GUIMonoActivityGuildRanking>.instance.OpenWnd(rewardListId, rank, score);
            }
            else
            {
                WCGGSClientListener.instance.sendMesByLog(GCWriter_028_008_ActicityRank.make_028_008_ActicityRank(activityData.refActivityId));
                SLGBasicUIWnd<GUIWndActivityRanking, GUIMonoActivityRanking>.instance.OpenWnd(rewardListId, rank, score);
            }
        }

        private void OnClickRule(GameObject _go)
        {
            // windId keeps its starting value of 1 for any type outside the switch; the error is
            // logged but the rule window still opens.
            int windId = 1;
            switch (activityData.activityType)
            {
                case RefData.EnumActivityType.Hunt:
                    windId = (int)EnumRule.SpecialAnimals;
                    break;
                case RefData.EnumActivityType.Resource:
                    windId = (int)EnumRule.ResourcePointRace;
                    break;
                case RefData.EnumActivityType.Visit:
                    windId = (int)EnumRule.TravelToCity;
                    break;
                case RefData.EnumActivityType.PubTask:
                    windId = (int)EnumRule.PubTask;
                    break;
                case RefData.EnumActivityType.Merit:
                    windId = (int)EnumRule.Merit;
                    break;
                case RefData.EnumActivityType.CityOccupy:
                    windId = (int)EnumRule.GuildActivityOccupIndirect;
                    break;
                default:
                    Debug.LogError("不属于周期活动：" + activityData.activityType);
                    break;
            }
            SLGBasicUIWnd<GUIWndRule, GUIMonoRule>.instance.OpenWnd(windId);
        }
        /// <summary>
        /// rank and score come from the last Hunt or Cycle SetData, rewardListId is refilled on
        /// each of those calls, and activityData is set by OpenWnd and read on show, on clicks and
        /// by the timer.
        /// </summary>
        int rank;
        int score;
        List<int> rewardListId;
        ActivityGroup activityData;
        public void OpenWnd(ActivityGroup _activityData)
        {
            // The panel-info request goes out before showWnd, so the first draw uses data already
            // cached in ActivityMgr. activityType is the value that the SetData overloads compare
            // against.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_028_014_ActicityPanelInfo.make_028_014_ActicityPanelInfo(_activityData.refActivityId));
            activityData = _activityData;
            activityType = activityData.activityType;
            showWnd();
        }

        private void SetData(ActivityHunt _activity)
        {
            // This guard ignores an activity of another type, for example a hunt push while a
            // resource panel is open.
            if (activityType != _activity.refActivity.Type)
            {
                return;
            }
            rank = _activity.rank;
            score = _activity.score;

            //活动排名 富翁活动中没有
            ALUGUICommon.setGameObjEnable(wnd.btnRank, activityData.activityType != RefData.EnumActivityType.PubTask);
            //标题图标描述
            ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage(_activity.refActivity.Name));
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(_activity.refActivity.Explain));
            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                // The icon uses the MainId and SubId of the first Icon entry, read through .Value.
                _m_wIcon.setTexture(_activity.refActivity.Icon(0).Value.MainId, _activity.refActivity.Icon(0).Value.SubId);
            }

            //积分奖励更新
            int MyScore = _activity.score;
            RefData.ActivityRewardDoc act_reward = _activity.rewardRef;
            GUIWndSubActivityIntegralItem _gui_random_item = null;
            // Rows grow lazily: row i is reused if it exists, otherwise it is made by addItemWnd
            // and appended. Each row gets the reward doc, its index and the player's score; e.g. 5
            // rewards on a list of 3 rows creates 2 new rows.
            for (int i = 0; i < act_reward.RewardListLength; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _gui_random_item = addItemWnd();
                    if (_gui_random_item == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_gui_random_item);
                }
                _gui_random_item = _m_lItemWndList[i];

                _gui_random_item.SetData(act_reward, i, MyScore);
                _gui_random_item.showWnd();
            }
            // Rows left over from an earlier, longer reward list are hidden, not destroyed. For
            // example, 4 rewards on a list of 5 rows hides only row index 4.
            for (int i = act_reward.RewardListLength; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
            //排名奖励更新
            rewardListId.Clear();
            // The rank-reward ids go into rewardListId, which OnClickRank passes to the ranking
            // window as the same list object.
            for (int i = 0; i < act_reward.RankRewardLength; i++)
            {
                rewardListId.Add(act_reward.RankReward(i));
            }
            //我是第几名            
            string _str_rank = (_activity.rank <= 0 || _activity.rank > Max_RANK_NUM) ? SLGLanguageSqlite.instance.GetLanguage("RankNotOnTheList") : SLGLanguageSqlite.instance.getLanguage("ActivityRank", _activity.rank);
            ALUGUICommon.setLabelTxt(wnd.txtRankNum, _str_rank);
            //时间
            RefreshRemainTime(null);
        }

        /// <summary>
        /// This overload works like the hunt one, with an extra step that can replace the title,
        /// tips and icon.
        /// </summary>
        private void SetData(ActivityCycle _activity)
        {
            if (activityType != _activity.refActivity.Type)
            {
                return;
            }
            rank = _activity.rank;
            score = _activity.score;

            //活动排名 富翁活动中没有
            ALUGUICommon.setGameObjEnable(wnd.btnRank, activityData.activityType != RefData.EnumActivityType.PubTask);
            //标题图标描述
            ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage(_activity.refActivity.Name));
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(_activity.refActivity.Explain));
            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(_activity.refActivity.Icon(0).Value.MainId, _activity.refActivity.Icon(0).Value.SubId);
            }

            // When this cycle's reference type is Hunt, the ActivityHuntDoc looked up by
            // activityId overwrites the title, tips and icon that were just set.
            if(_activity.refActivity.Type == RefData.EnumActivityType.Hunt)
            {
                RefData.ActivityHuntDoc act_hunt = RefData.ActivityHuntDocTable.ActivityHuntDocsByKey(_activity.activityId);
                ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage(act_hunt.Name));
                ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(act_hunt.Explain));
                if (_m_wIcon != null)
                {
                    _m_wIcon.showWnd();
                    _m_wIcon.setTexture(act_hunt.Icon(0).Value.MainId, act_hunt.Icon(0).Value.SubId);
                }
            }            

            //积分奖励更新
            int MyScore = _activity.score;
            RefData.ActivityRewardDoc act_reward = _activity.rewardRef;
            GUIWndSubActivityIntegralItem _gui_random_item = null;
            for (int i = 0; i < act_reward.RewardListLength; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _gui_random_item = addItemWnd();
                    if (_gui_random_item == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_gui_random_item);
                }
                _gui_random_item = _m_lItemWndList[i];

                _gui_random_item.SetData(act_reward, i, MyScore);
                _gui_random_item.showWnd();
            }
            for (int i = act_reward.RewardListLength; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
            //排名奖励更新
            rewardListId.Clear();
            for (int i = 0; i < act_reward.RankRewardLength; i++)
            {
                rewardListId.Add(act_reward.RankReward(i));
            }
            //我是第几名            
            string _str_rank = (_activity.rank <= 0 || _activity.rank > Max_RANK_NUM) ? SLGLanguageSqlite.instance.GetLanguage("RankNotOnTheList") : SLGLanguageSqlite.instance.getLanguage("ActivityRank", _activity.rank);
            ALUGUICommon.setLabelTxt(wnd.txtRankNum, _str_rank);
            //时间
            RefreshRemainTime(null);
        }

        /// <summary>
        /// Pub-task data touches neither rank, score nor the rank-reward ids. Its row count comes
        /// from RewardIdLength, and each row gets its own value from scoreList instead of a single
        /// score.
        /// </summary>
        private void SetData(ActivityTask _activity)
        {
            if (activityType != _activity.refActivity.Type)
            {
                return;
            }
            //活动排名 富翁活动中没有
            ALUGUICommon.setGameObjEnable(wnd.btnRank, activityData.activityType != RefData.EnumActivityType.PubTask);
            //标题图标描述
            ALUGUICommon.setLabelTxt(wnd.txtTitle, SLGLanguageSqlite.instance.GetLanguage(_activity.refActivity.Name));
            ALUGUICommon.setLabelTxt(wnd.txtTips, SLGLanguageSqlite.instance.GetLanguage(_activity.refActivity.Explain));
            if (_m_wIcon != null)
            {
                _m_wIcon.showWnd();
                _m_wIcon.setTexture(_activity.refActivity.Icon(0).Value.MainId, _activity.refActivity.Icon(0).Value.SubId);
            }

            //积分奖励更新
            GUIWndSubActivityIntegralItem _gui_random_item = null;
            for (int i = 0; i < _activity.refActivity.RewardIdLength; i++)
            {
                if (i >= _m_lItemWndList.Count)
                {
                    _gui_random_item = addItemWnd();
                    if (_gui_random_item == null)
                    {
                        continue;
                    }
                    _m_lItemWndList.Add(_gui_random_item);
                }
                _gui_random_item = _m_lItemWndList[i];

                // scoreList is read at the same index i, so it must hold at least RewardIdLength
                // entries.
                _gui_random_item.SetData(_activity.refActivity, i, _activity.scoreList[i]);
                _gui_random_item.showWnd();
            }
            for (int i = _activity.refActivity.RewardIdLength; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
            //时间
            RefreshRemainTime(null);
        }

        /// <summary>
        /// Clones the monoIntergralReward template under goParent at the local origin. Its scale is
        /// read before reparenting and written back afterwards, because SetParent keeps world scale
        /// and so changes localScale.
        /// </summary>
        private GUIWndSubActivityIntegralItem addItemWnd()
        {
            GUIMonoSubActivityIntegralItem _mono_wnd = GameObject.Instantiate<GUIMonoSubActivityIntegralItem>(wnd.monoIntergralReward);
            Vector3 _vec_scale = _mono_wnd.transform.localScale;
            GUIWndSubActivityIntegralItem _gui_wnd = new GUIWndSubActivityIntegralItem(_mono_wnd);
            _gui_wnd.wnd.transform.SetParent(wnd.goParent.transform);
            _gui_wnd.wnd.transform.localPosition = Vector3.zero;
            _gui_wnd.wnd.transform.localScale = _vec_scale;
            _gui_wnd.showWnd();
            return _gui_wnd;
        }

        private void RefreshRemainTime(object _obj)
        {
            // The current time comes from TimeUtil's client-side clock.
            serverTime = TimeUtil.GetCurrentTimeByClient();

            // Between noticeTime and beginTime the label counts down to beginTime; e.g. 100
            // seconds before beginTime it shows ActivityOpeningCD with 100 seconds formatted. Any
            // other time, including before noticeTime, counts down to endTime.
            if (serverTime > activityData.noticeTime && serverTime < activityData.beginTime)
            {
                seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityData.beginTime, serverTime);
                ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityOpeningCD", TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
            }
            else
            {
                seconds = (int)TimeUtil.GetDeltaTimeInSeconds(activityData.endTime, serverTime);
                // When endTime is reached or has passed, the difference is zero or negative and
                // the end text replaces the countdown.
                if (seconds <= 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.GetLanguage("ActivityEndTips"));
                }
                else
                {
                    ALUGUICommon.setLabelTxt(wnd.txtRemainTime, SLGLanguageSqlite.instance.getLanguage("ActivityRemainingTime", TimeUtil.ConvertSecondsToStringByActivity(seconds, false)));
                }
            }
        }
        
        private void RefreshWnd(object _obj)
        {
            // The cast relies on the ACTIVITY_CYCLE payload being an ActivityCycle. SetData's type
            // check then drops activities that are not the one on screen.
            ActivityCycle _activity = (ActivityCycle)_obj;
            SetData(_activity);
        }

        private void RefeshPubTaskWnd(object _obj)
        {
            ActivityTask _activity = (ActivityTask)_obj;
            SetData(_activity);
        }

        private void RefeshHuntWnd(object _obj)
        {
            ActivityHunt _activity = (ActivityHunt)_obj;
            SetData(_activity);
        }

        //-------------------------------------------------------        
        protected override void _onHideWnd()
        {
            // The unregistrations mirror _onShowWnd, so a hidden window no longer redraws on timer
            // ticks or pushes.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, RefreshRemainTime);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_CYCLE, RefreshWnd);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_PUBTASK, RefeshPubTaskWnd);
            SlgMsgSend.UnregisterMsg(SlgMsgType.ACTIVITY_HUNT, RefeshHuntWnd);
        }

        //-------------------------------------------------------        
        protected override void _onReset()
        {
            // Reset frees only the icon texture and keeps the wrapper for the next show.
            if (_m_wIcon != null)
            {
                _m_wIcon.discardTexture();
            }
        }

        //-------------------------------------------------------        
        protected override void _onDiscard()
        {
            // After discard both lists and the icon are null, so _onWndInitDone must run again
            // before this window can be filled.
            for (int i = 0; i < _m_lItemWndList.Count; i++)
            {
                _m_lItemWndList[i].hideWnd();
            }
            _m_lItemWndList.Clear();
            _m_lItemWndList = null;

            rewardListId.Clear();
            rewardListId = null;

            if (_m_wIcon != null)
            {
                _m_wIcon.discard();
            }

            _m_wIcon = null;
        }
    }
}
