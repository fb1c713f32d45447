/*
 * Shows a public task's hero slots, requirements, power target, rewards and timers, and lets the
 * player pick heroes and start the task. OpenWnd must store the task before showing, because every
 * show step reads this.task. Hero picks arrive as add/delete messages from the hero picker. These
 * messages and slot clicks change selectHeroList and the slots, then call SetSelectedHeroInfo,
 * which recomputes power, requirement marks and isCanStart. _onShowWnd builds the condition items
 * before SetProcessingTask, because the requirement check indexes them. Per-second timer messages
 * refresh the countdown while a task is running.
 */
namespace SLGGame
{
    using GarvaFen;
    using GC2GS;
    using static SLGGame.HeroModule;
    using SLGGame.RefData;
    using System;
    using System.Collections.Generic;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GUIWndPubTaskConditions : SLGBasicUIWnd<GUIWndPubTaskConditions, GUIMonoPubTaskConditions>
    {
        public GUIWndPubTaskConditions() : base(GarvaFen.EALUIWndLayer.ADDITION)
        {
        }

        protected override string _monoAssetPath
        {
            get
            {
                return GUIMonoPubTaskConditions.assetPath;
            }
        }

        protected override string _monoObjName
        {
            get
            {
                return GUIMonoPubTaskConditions.objName;
            }
        }

        protected override GarvaFen.ALResourceCore _resourceCore
        {
            get
            {
                return SLGGameResModule.instance;
            }
        }

        public List<GUIWndSubHeroItemSlot> HeroSlotList
        {
            get
            {
                return this.heroList;
            }
        }

        /// <summary>
        /// A hero that is already selected always passes; otherwise a new pick is allowed only
        /// while fewer than PubTaskNeedHeros heroes are selected. With 3 needed and 3 chosen, only
        /// the chosen three return true.
        /// </summary>
        public bool IsCanSelect(int _refId)
        {
            int index = this.selectHeroList.FindIndex(x => x == _refId);
            if (index >= 0)
            {
                return true;
            }
            return (this.selectHeroList.Count < this.task.taskRef.PubTaskNeedHeros);
        }

        /// <summary>
        /// Each hero slot gets its list index, which comes back as _index in the slot click
        /// handlers. The int and GUIWndBackpackItem overloads of OnClickItem are chosen by the
        /// delegate type.
        /// </summary>
        protected override void _onWndInitDone()
        {
            int num;
            this.heroList = new List<GUIWndSubHeroItemSlot>();
            this.taskConditionList = new List<GUIWndImgText>();
            this.rewardList = new List<GUIWndBackpackItem>();
            this.heroSelect = new PubHeroSelect();
            this.selectHeroList = new List<int>();
            this.boHeroList = new List<DataHero>();
            if (null != this.wnd.monoSubHeroSelect)
            {
                this.wndSubHeroSelect = new GUIWndSubHeroSelect(this.wnd.monoSubHeroSelect);
            }
            if (this.wnd.monoItemList != null)
            {
                for (num = 0; num < this.wnd.monoItemList.Count; num++)
                {
                    GUIWndSubHeroItemSlot item = new GUIWndSubHeroItemSlot(this.wnd.monoItemList[num], num);
                    item._m_dClickItemDelegate += new Action<int>(this.OnClickItem);
                    item._m_dClickItemSignDelegate += new Action<int>(this.OnDelSelectItem);
                    this.heroList.Add(item);
                }
            }
            if (this.wnd.monoRewardList != null)
            {
                for (num = 0; num < this.wnd.monoRewardList.Count; num++)
                {
                    GUIWndBackpackItem rewardItem = new GUIWndBackpackItem(this.wnd.monoRewardList[num]);
                    rewardItem._m_dClickItemDelegate += new Action<GUIWndBackpackItem>(this.OnClickItem);
                    this.rewardList.Add(rewardItem);
                }
            }
            ALUGUICommon.combineBtnClick(this.wnd.btnClose, new Action<GameObject>(this.OnClickClose));
            ALUGUICommon.combineBtnClick(this.wnd.btnStart, new Action<GameObject>(this.OnClickStart));
        }

        /// <summary>
        /// The order matters: SetStaticInformation creates the condition items that
        /// SetProcessingTask reads through SetSelectedHeroInfo.
        /// </summary>
        protected override void _onShowWnd()
        {
            this.SetStaticInformation();
            this.SetStartButton();
            this.SetResetTime(this.task.taskRef.PubTaskTime);
            this.SetProcessingTask();
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK, new MsgCallBack(this.OnTaskCompeleted));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, new MsgCallBack(this.OnSelectHeroIdList));
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_DEL, new MsgCallBack(this.OnSelectHeroIdDel));
        }

        /// <summary>
        /// A slot holding hero id 0 counts as empty, because SetSelectedHeroItemAdd looks for
        /// HeroId == 0. Clearing the slots here means the next show starts with no heroes selected.
        /// </summary>
        protected override void _onHideWnd()
        {
            int num;
            this.selectHeroList.Clear();
            this.boHeroList.Clear();
            for (num = 0; num < this.heroList.Count; num++)
            {
                this.heroList[num].SetItem(0);
            }
            for (num = 0; num < this.taskConditionList.Count; num++)
            {
                this.taskConditionList[num].SetSign(false);
            }
            this.isCanStart = false;
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_GUILD_PUBTASK, new MsgCallBack(this.OnTaskCompeleted));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_ADD, new MsgCallBack(this.OnSelectHeroIdList));
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_HERO_SELECTED_DEL, new MsgCallBack(this.OnSelectHeroIdDel));
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            this.heroList.Clear();
            this.taskConditionList.Clear();
            this.rewardList.Clear();
            this.selectHeroList.Clear();
            this.boHeroList.Clear();
            this.heroList = null;
            this.taskConditionList = null;
            this.rewardList = null;
            this.selectHeroList = null;
            this.boHeroList = null;
        }

        private void OnClickClose(GameObject _go)
        {
            this.hideWnd();
        }

        /// <summary>
        /// The start image is only grayed, so the button still gets clicks. When requirements are
        /// unmet, the click shows a tip instead of sending a request.
        /// </summary>
        private void OnClickStart(GameObject _go)
        {
            if (!this.isCanStart)
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubNotCondition"));
            }
            else
            {
                // isCanRefreshed means the task would run past the next daily reset, so the player
                // must confirm before the same request is sent.
                if (this.isCanRefreshed)
                {
                    GUIWndGeneralConfirm.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("PubPrompt"), delegate {
                        WCGGSClientListener.instance.sendMesByLog(GCWriter_022_002_PubTaskProcessing.make_022_002_PubTaskProcessing(this.task.taskSid, this.selectHeroList));
                        this.hideWnd();
                    }, null, true);
                }
                else
                {
                    WCGGSClientListener.instance.sendMesByLog(GCWriter_022_002_PubTaskProcessing.make_022_002_PubTaskProcessing(this.task.taskSid, this.selectHeroList));
                    this.hideWnd();
                }
            }
        }

        /// <summary>
        /// Slot clicks are ignored while the task is processing. Otherwise they toggle the hero
        /// picker, which is told how many heroes the task needs before it opens.
        /// </summary>
        private void OnClickItem(int _index)
        {
            if (this.task.taskStatus != PubTaskStatusType.Processing)
            {
                if (this.wndSubHeroSelect != null)
                {
                    if (this.wndSubHeroSelect.isShow)
                    {
                        this.wndSubHeroSelect.hideWnd();
                    }
                    else
                    {
                        this.heroSelect.SetSelectNum(this.task.taskRef.PubTaskNeedHeros);
                        this.wndSubHeroSelect.SetData(this.heroSelect);
                        this.wndSubHeroSelect.showWnd();
                    }
                }
            }
        }

        /// <summary>
        /// Clears the hero from this slot and from the selection. If the picker is open, the same
        /// hero is unchecked there too so both views agree.
        /// </summary>
        private void OnDelSelectItem(int _index)
        {
            if ((this.task.taskStatus != PubTaskStatusType.Processing) && (this.wndSubHeroSelect != null))
            {
                int heroId = this.heroList[_index].HeroId;
                this.selectHeroList.Remove(heroId);
                this.heroList[_index].SetItem(0);
                if (this.wndSubHeroSelect.isShow && (_index < this.heroList.Count))
                {
                    this.wndSubHeroSelect.CancelSelectItemById(heroId);
                }
                this.SetSelectedHeroInfo();
            }
        }

        public void OpenWnd(PubTask _task)
        {
            this.task = _task;
            this.showWnd();
        }

        /// <summary>
        /// Rebuilds boHeroList from the selected ids and sums their FightPower. Start is allowed
        /// only when three things hold: the selected count equals PubTaskNeedHeros exactly, the
        /// power sum reaches PubTaskNeedPowers, and every requirement is met. Example: 3 needed
        /// with power 1000, and heroes of 400, 300 and 350 give 1050, which passes the power check.
        /// </summary>
        public void SetSelectedHeroInfo()
        {
            this.boHeroList.Clear();
            int totalPower = 0;
            for (int i = 0; i < this.selectHeroList.Count; i++)
            {
                DataHero dataHero = BizHero.GetDataHero(this.selectHeroList[i]);
                this.boHeroList.Add(dataHero);
                totalPower += dataHero.FightPower;
            }
            ALUGUICommon.setLabelTxt(this.wnd.txtPower, Singleton<ItemMgr>.instance.GetBasicHaveCount(totalPower, this.task.taskRef.PubTaskNeedPowers));
            this.isCanStart = this.selectHeroList.Count == this.task.taskRef.PubTaskNeedHeros;
            this.isCanStart &= totalPower >= this.task.taskRef.PubTaskNeedPowers;
            // The compound &= does not short-circuit, so SetTaskCondition always runs and updates
            // the requirement marks even when the count or power check has already failed.
            this.isCanStart &= this.SetTaskCondition();
            this.SetStartButton();
        }

        /// <summary>
        /// Puts the hero into the first empty slot. If no slot is empty, nothing changes, and the
        /// id is not added to selectHeroList either. The Contains check stops duplicates when
        /// SetProcessingTask has already filled selectHeroList.
        /// </summary>
        private void SetSelectedHeroItemAdd(int _heroId)
        {
            for (int i = 0; i < this.heroList.Count; i++)
            {
                if (this.heroList[i].HeroId == 0)
                {
                    if (!this.selectHeroList.Contains(_heroId))
                    {
                        this.selectHeroList.Add(_heroId);
                    }
                    this.heroList[i].SetItem(_heroId);
                    break;
                }
            }
        }

        /// <summary>
        /// Only the first slot holding this id is cleared. An id not shown in any slot leaves
        /// selectHeroList unchanged.
        /// </summary>
        private void SetSelectedHeroItemDel(int _heroId)
        {
            for (int i = 0; i < this.heroList.Count; i++)
            {
                if (this.heroList[i].HeroId == _heroId)
                {
                    if (this.selectHeroList.Contains(_heroId))
                    {
                        this.selectHeroList.Remove(_heroId);
                    }
                    this.heroList[i].SetItem(0);
                    break;
                }
            }
        }

        /// <summary>
        /// Each requirement is met when at least one selected hero satisfies it, and one hero may
        /// satisfy several requirements. This method relies on taskConditionList having at least
        /// PubTaskRequireLength entries, which SetStaticInformation provides.
        /// </summary>
        private bool SetTaskCondition()
        {
            bool allSatisfied = true;
            for (int i = 0; i < this.task.taskRef.PubTaskRequireLength; i++)
            {
                bool satisfied = false;
                for (int j = 0; j < this.boHeroList.Count; j++)
                {
                    if (IsSatisfied(this.taskConditionList[i].type, this.boHeroList[j]))
                    {
                        satisfied = true;
                        break;
                    }
                }
                this.taskConditionList[i].SetSign(satisfied);
                if (!satisfied)
                {
                    allSatisfied = false;
                }
            }
            return allSatisfied;
        }

        /// <summary>
        /// Requirement types outside the three groups below always return false.
        /// </summary>
        private bool IsSatisfied(EnumPubTaskRequire _type, DataHero _boHero)
        {
            bool satisfied = false;
            switch (_type)
            {
                case EnumPubTaskRequire.OneStar:
                case EnumPubTaskRequire.TwoStars:
                case EnumPubTaskRequire.ThreeStars:
                case EnumPubTaskRequire.FourStars:
                case EnumPubTaskRequire.FiveStars:
                case EnumPubTaskRequire.SixStars:
                case EnumPubTaskRequire.SevenStars:
                    // The requirement's numeric enum value acts as the minimum star level, so a
                    // hero with more stars also passes.
                    if (_boHero.StarLevel >= ((sbyte) _type))
                    {
                        satisfied = true;
                    }
                    break;

                case EnumPubTaskRequire.Dwarf:
                case EnumPubTaskRequire.Raider:
                case EnumPubTaskRequire.Wing:
                case EnumPubTaskRequire.Archer:
                case EnumPubTaskRequire.Witch:
                {
                    EnumArmyKindType armyType = _boHero.ArmyType;
                    // The two enums are matched by member name, so renaming a member in either
                    // enum silently stops that requirement from matching.
                    if (armyType.ToString() == _type.ToString())
                    {
                        satisfied = true;
                        break;
                    }
                    break;
                }
                case EnumPubTaskRequire.Myth:
                case EnumPubTaskRequire.Fantasy:
                case EnumPubTaskRequire.History:
                case EnumPubTaskRequire.Chaos:
                {
                    Actor actorRefdata = _boHero.ActorRefdata;
                    EnumActorCampType actorCampType = actorRefdata.ActorCampType;
                    // Same name-based match, against the hero's camp taken from its actor
                    // reference data.
                    if (actorCampType.ToString() == _type.ToString())
                    {
                        satisfied = true;
                    }
                    break;
                }
            }
            return satisfied;
        }

        /// <summary>
        /// Only the first PubTaskNeedHeros slots are shown. Condition items are created on demand
        /// and reused between shows, and any extras are hidden.
        /// </summary>
        private void SetStaticInformation()
        {
            ALUGUICommon.setLabelTxt(this.wnd.txtPower, 0);
            ALUGUICommon.setLabelTxt(this.wnd.txtConditionPower, this.task.taskRef.PubTaskNeedPowers);
            ALUGUICommon.setLabelTxt(this.wnd.txtConditionTime, TimeUtil.ConvertSecondsToFormatStringHMS(this.task.taskRef.PubTaskTime));
            PubTaskDoc taskRef = this.task.taskRef;
            for (int i = 0; i < this.heroList.Count; i++)
            {
                if (i < taskRef.PubTaskNeedHeros)
                {
                    this.heroList[i].showWnd();
                }
                else
                {
                    this.heroList[i].hideWnd();
                }
            }
            GUIWndImgText item = null;
            for (int j = 0; j < taskRef.PubTaskRequireLength; j++)
            {
                if (j >= this.taskConditionList.Count)
                {
                    item = this.addItemWnd();
                    if (item == null)
                    {
                        continue;
                    }
                    this.taskConditionList.Add(item);
                }
                item = this.taskConditionList[j];
                item.SetData(taskRef.PubTaskRequire(j));
                item.showWnd();
            }
            for (int k = taskRef.PubTaskRequireLength; k < this.taskConditionList.Count; k++)
            {
                this.taskConditionList[k].hideWnd();
            }
            // Reward slots hold personal rewards first, then guild rewards, and leftover slots are
            // hidden. Example: 5 slots, 2 rewards and 2 guild rewards fill slots 0–1 with rewards
            // and 2–3 with guild rewards, and hide slot 4.
            for (int m = 0; m < this.rewardList.Count; m++)
            {
                ItemInfo itemdata = null;
                StructRewardItemlList? reward;
                if (m < taskRef.PubTaskRewardLength)
                {
                    reward = taskRef.PubTaskReward(m);
                    StructRewardItemlList list = reward.Value;
                    int itemId = list.ItemId;
                    reward = taskRef.PubTaskReward(m);
                    StructRewardItemlList list2 = reward.Value;
                    itemdata = new ItemInfo(itemId, list2.ItemNum);
                    this.rewardList[m].SetItemData(itemdata, false, true);
                    this.rewardList[m].showWnd();
                }
                else
                {
                    int index = m - taskRef.PubTaskRewardLength;
                    if (index < taskRef.PubTaskGuildRewardLength)
                    {
                        reward = taskRef.PubTaskGuildReward(index);
                        StructRewardItemlList list3 = reward.Value;
                        int itemId = list3.ItemId;
                        reward = taskRef.PubTaskGuildReward(index);
                        StructRewardItemlList list4 = reward.Value;
                        itemdata = new ItemInfo(itemId, list4.ItemNum);
                        this.rewardList[m].SetItemData(itemdata, false, true);
                        this.rewardList[m].showWnd();
                    }
                    else
                    {
                        this.rewardList[m].hideWnd();
                    }
                }
            }
        }

        private void SetStartButton()
        {
            if (this.isCanStart)
            {
                SLGGameCommonInfo.disgrayImage(this.wnd.btnStart.GetComponentInChildren<Image>());
            }
            else
            {
                SLGGameCommonInfo.grayImage(this.wnd.btnStart.GetComponentInChildren<Image>());
            }
        }

        /// <summary>
        /// _remainTime is the task's duration. The next daily reset is today at PublicResetTime
        /// seconds, or tomorrow if that moment has passed. Example: PublicResetTime 18030 gives
        /// 18030/3600 = 5 hours, and the remainder 30 gives 0 minutes and 30 seconds, so the reset
        /// is 05:00:30.
        /// </summary>
        private void SetResetTime(int _remainTime)
        {
            DateTime currentTimeByClient = TimeUtil.GetCurrentTimeByClient();
            int hour = GeneralTable.Instance.PublicResetTime / 0xe10;
            int minute = (GeneralTable.Instance.PublicResetTime % 0xe10) / 60;
            int second = (GeneralTable.Instance.PublicResetTime % 0xe10) % 60;
            this.resetTime = new DateTime(currentTimeByClient.Year, currentTimeByClient.Month, currentTimeByClient.Day, hour, minute, second);
            if (currentTimeByClient > this.resetTime)
            {
                this.resetTime = this.resetTime.AddDays(1.0);
            }
            int secondsToReset = (int) TimeUtil.GetDeltaTimeInSeconds(this.resetTime, currentTimeByClient);
            // The task counts as crossing the reset when it lasts longer than the time left until
            // reset. Example: reset in 7200 s and a task of 10800 s sets the flag and shows the
            // disappear text.
            this.isCanRefreshed = _remainTime > secondsToReset;
            ALUGUICommon.setGameObjEnable(this.wnd.txtRefreshTime, this.isCanRefreshed);
            if (this.isCanRefreshed)
            {
                ALUGUICommon.setLabelTxt(this.wnd.txtRefreshTime, string.Format(SLGLanguageSqlite.instance.GetLanguage("PubTaskDisappear"), TimeUtil.ConvertSecondsToFormatStringHMS(secondsToReset)));
            }
        }

        /// <summary>
        /// Clones the condition template under goParent. Local position and scale are reset because
        /// SetParent keeps the world transform by default.
        /// </summary>
        private GUIWndImgText addItemWnd()
        {
            GUIMonoImgText item = UnityEngine.Object.Instantiate<GUIMonoImgText>(this.wnd.monoTaskCondition);
            GUIWndImgText imgText = new GUIWndImgText(item);
            imgText.wnd.transform.SetParent(this.wnd.goParent.transform);
            imgText.wnd.transform.localPosition = Vector3.zero;
            imgText.wnd.transform.localScale = Vector3.one;
            imgText.showWnd();
            return imgText;
        }

        /// <summary>
        /// Reward clicks show the item tooltip above the clicked item.
        /// </summary>
        private void OnClickItem(GUIWndBackpackItem _item)
        {
            Singleton<ItemToolTips>.instance.ShowItemTips(_item.getGameObj(), UGUISide.Top, _item.ItemData);
        }

        /// <summary>
        /// For a running task, the server's hero list replaces the local selection and fills the
        /// slots. The time label shows the remaining time taken from the timer entry keyed by
        /// PubTask and taskSid, not the full duration. The start button is visible only while the
        /// task is Undone.
        /// </summary>
        private void SetProcessingTask()
        {
            if (this.task.taskStatus == PubTaskStatusType.Processing)
            {
                this.selectHeroList.Clear();
                this.selectHeroList.AddRange(this.task.heroList);
                this.SetSelectedHeroInfo();
                for (int i = 0; i < this.selectHeroList.Count; i++)
                {
                    this.SetSelectedHeroItemAdd(this.selectHeroList[i]);
                }
                int remainTime = (int) TimeUtil.GetDeltaTimeInSeconds(Singleton<UserInfoTimerMgr>.instance.timerEndTime[new TimerKey(TimerTypeEnum.PubTask, this.task.taskSid)], TimeUtil.GetCurrentTimeByClient());
                ALUGUICommon.setLabelTxt(this.wnd.txtConditionTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            }
            ALUGUICommon.setGameObjEnable(this.wnd.btnStart, this.task.taskStatus == PubTaskStatusType.Undone);
        }

        /// <summary>
        /// Called for every TimerInSecond message. Without a matching timer entry the label keeps
        /// its last text.
        /// </summary>
        private void RefreshRemainTime(object _obj)
        {
            if (Singleton<UserInfoTimerMgr>.instance.timerEndTime.ContainsKey(new TimerKey(TimerTypeEnum.PubTask, this.task.taskSid)))
            {
                int remainTime = (int) TimeUtil.GetDeltaTimeInSeconds(Singleton<UserInfoTimerMgr>.instance.timerEndTime[new TimerKey(TimerTypeEnum.PubTask, this.task.taskSid)], TimeUtil.GetCurrentTimeByClient());
                ALUGUICommon.setLabelTxt(this.wnd.txtConditionTime, TimeUtil.ConvertSecondsToFormatStringHMS(remainTime));
            }
        }

        /// <summary>
        /// Only a state of 2 for this window's task sid shows the completion tip and closes the
        /// window.
        /// </summary>
        private void OnTaskCompeleted(object _obj)
        {
            GC2GS_PubTask task = (GC2GS_PubTask) _obj;
            if ((task.getTaskSid() == this.task.taskSid) && (task.getState() == 2))
            {
                GUIWndTipMessage.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("PubTaskCompleted"));
                this.hideWnd();
                SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, new MsgCallBack(this.RefreshRemainTime));
            }
        }

        /// <summary>
        /// The picker sends one hero id per message; each add or delete is followed by a full
        /// recheck of the requirements.
        /// </summary>
        private void OnSelectHeroIdList(object _obj)
        {
            SlgMsgInt msg = (SlgMsgInt) _obj;
            this.SetSelectedHeroItemAdd(msg.value);
            this.SetSelectedHeroInfo();
        }

        private void OnSelectHeroIdDel(object _obj)
        {
            SlgMsgInt msg = (SlgMsgInt) _obj;
            this.SetSelectedHeroItemDel(msg.value);
            this.SetSelectedHeroInfo();
        }
    }
}
