/*
 * Keeps the local player's client-side profile in one singleton: identity, level and VIP, guild,
 * counters, titles, power, military ranks and timed buff end times. Init(msg) fills it from the
 * server's user-info reply, and later per-field calls update it. Most setters that change visible
 * state broadcast an SlgMsgType message through SlgMsgSend so UI can refresh. Player and VIP
 * level-up popups open at once when the main stage is active; otherwise two flags defer them until
 * handlers registered by the parameterless Init see the main view open or the level-up window
 * close. Buffs are stored as absolute client-clock end times keyed by an int type and read back as
 * remaining seconds.
 */
using ALGameConstDefines;
using ALGameTools.LogWriter;
using GarvaFen;
using DMAccount;
using DMProtocol;
using GC2GS;
using GC2GS.p001_BasicOp;
using GameCore;
using SLGGame;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    public class CharacterMgr : Singleton<CharacterMgr>
    {
        long playerId;

        string playerName;

        int headId;

        int playerLevel;

        /// <summary>
        /// Level before the latest change. It comes from the server's last-online level at login
        /// and from the previous level in PlayerLevelUp, and is compared with playerLevel to decide
        /// whether a level-up popup is due.
        /// </summary>
        int oldPlayerLevel;

        /// <summary>
        /// Set while a player level-up popup is pending. ShowPlayerLevelUp clears it, and
        /// UpgradeMainOpened reads it.
        /// </summary>
        bool _m_IsPlayerLevelShow;

        /// <summary>
        /// Set while a VIP level-up popup is pending. Init(msg) resets it to false, and
        /// ShowVipLevelUp clears it after showing the window.
        /// </summary>
        bool _m_IsVipLevelShow;

        int playerExp;

        int vipLevel;

        int vipExp;

        int icon;

        Vector2 pos;

        /// <summary>
        /// Both server ids start at 1 and are overwritten together by Init(msg). Nothing else in
        /// this class changes curserverId.
        /// </summary>
        int serverId = 1;

        int curserverId = 1;

        bool firstBlind = false;

        long guildId;

        string guildCode;

        string guildName;

        int nextGuildJoinTime;

        int freeTime;

        DateTime latestLogoutTime;

        int perform;

        /// <summary>
        /// Exploit id starts at 1 until SetExploit or the ExploitId setter changes it.
        /// </summary>
        int exploit = 1;

        /// <summary>
        /// Maps military rank id to count. SetExploitRankCount rebuilds it wholesale.
        /// </summary>
        Dictionary<int, int> exploitRank = new Dictionary<int, int>();

        List<PlayerTitleInfo> playerTitleList;

        long power;

        long topPower;

        /// <summary>
        /// Building queue cap, 5 until Init(msg) replaces it with the VIP row's
        /// VipBuildingQueueNum.
        /// </summary>
        int maxUpgradeNum = 5;

        /// <summary>
        /// Held building queue count, 2 by default. The BldgQueue counter overwrites it at login,
        /// and PlayerVipLevelUp overwrites it from the VIP row.
        /// </summary>
        int holdUpgradeNum = 2;

        int holdScienceUpgradeNum = 1;

        int holdArmsBuildingNum;

        int reNameTimes;

        public bool isFirstMonster;

        public bool isFirstResource;

        int builtinVipLv;

        /// <summary>
        /// Server counters keyed by counter-type id. At login the building and science queue
        /// counters go to their own fields instead, but UpdateCountNum can later write any type
        /// here.
        /// </summary>
        Dictionary<int, int> countTypeDic = new Dictionary<int, int>();

        //城建升级开启的英雄城buff保护时间
        Dictionary<int, DateTime> buffKeepTime = new Dictionary<int, DateTime>();

        /// <summary>
        /// Stays null until Init(msg) runs, so AddHitMonster needs Init(msg) first.
        /// </summary>
        List<int> hitMonsterIdList;

        int arena1Rank;

        int continuousLandingNum;

        bool isHintDailyLogIn;

        public bool IsShowInactivePlayerTips;

        /// <summary>
        /// Item id of the last RequestItemBuyToUse, read back by OnRecvItemBuyToUse. Only one
        /// pending purchase is held, and a second request overwrites it.
        /// </summary>
        int itemBuyToUse;

        public long PlayerId
        {
            get { return playerId; }
        }

        public string PlayerName
        {
            get { return playerName; }
        }

        public int HeadId
        {
            get { return headId; }
            set { headId = value; }
        }

        public int PlayerLevel
        {
            get { return playerLevel; }
        }

        public int OldPlayerLevel
        {
            get { return oldPlayerLevel; }
        }

        public bool IsPlayerLevelShow
        {
            get { return _m_IsPlayerLevelShow; }
        }
        public bool IsViprLevelShow
        {
            get { return _m_IsVipLevelShow; }
        }

        public int PlayerExp
        {
            get { return playerExp; }
        }

        public int VipLevel
        {
            get { return vipLevel; }
        }

        public int VipExp
        {
            get { return vipExp; }
        }

        public int Icon
        {
            get { return icon; }
        }

        public Vector2 Pos
        {
            get { return pos; }
        }

        public int ServerId
        {
            get { return serverId; }
        }

        public int CurServerId
        {
            get { return curserverId; }
        }

        public bool FirstBlind
        {
            get { return firstBlind; }
        }

        public long GuildId
        {
            get { return guildId; }
        }

        public string GuildCode
        {
            get { return guildCode; }
        }

        public string GuildName
        {
            get { return guildName; }
        }

        public int NextGuildJoinTime
        {
            get { return nextGuildJoinTime; }
        }

        public int FreeTime
        {
            get { return freeTime; }
        }

        public DateTime LatestLogoutTime
        {
            get { return latestLogoutTime; }
        }

        public int Perform
        {
            get { return perform; }
            set { perform = value; }
        }

        public int ExploitId
        {
            get { return exploit; }
            set { exploit = value; }
        }

        public Dictionary<int, int> ExploitRank
        {
            get { return exploitRank; }
        }

        public List<PlayerTitleInfo> PlayerTitleList
        {
            get { return playerTitleList; }
            set { playerTitleList = value; }
        }

        public long Power
        {
            get { return power; }
        }

        public long TopPower
        {
            get { return topPower; }
        }

        public int MaxUpgradeNum
        {
            get { return maxUpgradeNum; }
            set { maxUpgradeNum = value; }
        }

        public int HoldUpgradeNum
        {
            get { return holdUpgradeNum; }
            set { holdUpgradeNum = value; }
        }

        public int HoldScienceUpgradeNum
        {
            get { return holdScienceUpgradeNum; }
            set { holdScienceUpgradeNum = value; }
        }

        /// <summary>
        /// Every assignment broadcasts UPDATE_ARMYQUEUE_CALLBACK, even when the value is unchanged.
        /// </summary>
        public int HoldArmsBuildingNum
        {
            get { return holdArmsBuildingNum; }
            set
            {
                holdArmsBuildingNum = value;
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_ARMYQUEUE_CALLBACK, null);
            }
        }

        public Dictionary<int, int> CountTypeDic
        {
            get { return countTypeDic; }
            set { countTypeDic = value; }
        }

        public int ReNameTimes
        {
            get { return reNameTimes; }
        }

        public int BuiltinVipLv
        {
            get { return builtinVipLv; }
        }

        public bool IsNewBird
        {
            // True until TutorialMgr reports the forced-tutorial end step as done.
            get { return !Singleton<TutorialMgr>.instance.GetTutorialInfo(DmConstant.ForceTutorialEndId); }
        }

        public void reqPlayerInfo()
        {
            // Sends three requests in this order: server time, passive effect infos, then player
            // info.
            TimeUtil.RequestServerTime();
            //城建开城 - 多光谱  保护罩触发的 多光谱罩外挂效果
            WCGGSClientListener.instance.sendMesByLog(Writer_013_MainCity.make_013_002_PassiveEffectInfos());
            WCGGSClientListener.instance.sendMesByLog(GSWriter_001_PlayerOp.make_001_ReqPlayerInfo());
        }

        public void RequestRename(string _newName)
        {
            WCGGSClientListener.instance.sendMesByLog(WCGGSWriter_003_PlayerOp.make_004_ReqRename(_newName));
        }

        public void setPos(Vector2 _pos)
        {
            pos = _pos;
        }

        public List<int> HitMonsterIdList
        {
            get { return hitMonsterIdList; }
        }

        public int Arena1Rank
        {
            get { return arena1Rank; }
        }

        public int ContinuousLandingNum
        {
            get { return continuousLandingNum; }
        }

        public bool IsHintDailyLogIn
        {
            get { return isHintDailyLogIn; }
        }

        public void Init()
        {
            // Empties the buff timers and registers the two popup handlers that discard later
            // unregisters.
            buffKeepTime.Clear();
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_MAIN_OPENED, UpgradeMainOpened);
            SlgMsgSend.RegisterMsg(SlgMsgType.UPDATE_LEVELUPWIN_CLOSED, UpgradeLevelUpWinClosed);
        }

        public void Init(GC2GS_001_002_GetMyUserInfoRes _msg)
        {
            // Daily login hint starts as already handled with a streak of 0 until
            // SetEveryDayVipExp delivers real values.
            isHintDailyLogIn = true;
            continuousLandingNum = 0;
            oldPlayerLevel = _msg.getLastOnlineLv();
            playerName = _msg.getName();
            playerLevel = _msg.getLevel();
            playerExp = _msg.getExp();
            vipLevel = _msg.getVipLevel();
            vipExp = _msg.getVipExp();
            pos = new Vector2(_msg.getPosX(), _msg.getPosY());
            playerId = Singleton<WCGAccountMgr>.instance.UID;
            guildId = _msg.getGuildId();
            guildCode = _msg.getGuildCode();
            guildName = _msg.getGuildName();
            nextGuildJoinTime = _msg.getNextGuildJoinTime();
            headId = _msg.getIconId();
            arena1Rank = _msg.getArena1Rank();
            latestLogoutTime = TimeUtil.GetDataTime(_msg.getLatestLogoutTime());
            reNameTimes = _msg.getRenameTimes();
            // The current server and the home server both take the id from the message.
            curserverId = serverId = _msg.getServerId();
            firstBlind = _msg.getFirstBindSuc();
            builtinVipLv = _msg.getBuiltinVipLv();
            IsShowInactivePlayerTips = _msg.getLongLogout();
            // Pending if the level rose while offline. For example, last-online level 9 and
            // current level 11 give true, and the popup then opens on UPDATE_MAIN_OPENED.
            _m_IsPlayerLevelShow = playerLevel > oldPlayerLevel;
            _m_IsVipLevelShow = false;
            // VIP level 0 is looked up with Vips, and any other level with VipsByKey; both
            // branches take the building queue cap from the row.
            if (vipLevel == 0)
            {
                var vipRef = VipTable.Vips(vipLevel);
                MaxUpgradeNum = vipRef.VipBuildingQueueNum;
            }
            else
            {
                var vipRef = VipTable.VipsByKey(vipLevel);
                MaxUpgradeNum = vipRef.VipBuildingQueueNum;
            }
            // Titles are rebuilt from the message on each login rather than merged.
            playerTitleList = new List<PlayerTitleInfo>();
            for (int i = 0; i < _msg.getTitleList().Count; i++)
            {
                playerTitleList.Add(new PlayerTitleInfo(_msg.getTitleList()[i]));
            }
            for (int i = 0; i < _msg.getCounterList().Count; i++)
            {
                var counter = _msg.getCounterList()[i];
                if (counter.getCounterType() == (int)CounterTypeEnum.BldgQueue)
                {
                    ////城建队列
                    holdUpgradeNum = counter.getCount();
                }
                else if (counter.getCounterType() == (int)CounterTypeEnum.ScienceQueue)
                {
                    //科研队列
                    holdScienceUpgradeNum = counter.getCount();
                }
                else
                {
                    // countTypeDic is not cleared here, so counter types missing from this message
                    // keep any earlier values.
                    countTypeDic[counter.getCounterType()] = counter.getCount();
                }
            }
            hitMonsterIdList = new List<int>(_msg.getHitMonsterIdList());
            // Free speed-up time comes from VipsByKey with the vipLevel set above.
            freeTime = (int)VipTable.VipsByKey(Singleton<CharacterMgr>.instance.VipLevel).VipFreeSpeedUpTime;
            perform = _msg.getFeats();
            int _hasAttackedCnt = 0;
            // A missing counter leaves the count at 0, so the arena red point is turned off.
            countTypeDic.TryGetValue((int)CounterTypeEnum.Arean1challengedNewRecord, out _hasAttackedCnt);
            Singleton<ArenaMgr>.instance.SetBeAttackedRedpoint(_hasAttackedCnt > 0);
            // AIHelpMgr login runs last, after all profile fields are filled.
            Singleton<AIHelpMgr>.instance.Login();
        }

        public void SetPlayerID()
        {
            playerId = Singleton<WCGAccountMgr>.instance.UID;
        }

        void UpgradeMainOpened(object _objs)
        {
            // Shows the deferred player level-up popup when the main view opens.
            if (_m_IsPlayerLevelShow)
            {
                ShowPlayerLevelUp();
            }
        }

        void UpgradeLevelUpWinClosed(object _objs)
        {
            // Shows the deferred VIP popup once the player level-up window closes, so both popups
            // never open together.
            if (_m_IsVipLevelShow)
            {
                ShowVipLevelUp();
            }
        }

        public void SetHintDailyLogIn()
        {
            isHintDailyLogIn = true;
            // Marks the hint handled locally before asking the server for the continuous-login-day
            // data.
            WCGGSClientListener.instance.sendMesByLog(GCWriter_007_007_OneKeyBuyResource.make_007_008_ContinueousLoginDay());
        }

        public void SetEveryDayVipExp(int _day, bool _isHintDailyLogIn)
        {
            continuousLandingNum = _day;
            isHintDailyLogIn = _isHintDailyLogIn;
            // The VIP exp tip is broadcast only when the server says the daily hint has not been
            // shown.
            if (!isHintDailyLogIn)
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_VIPEXPTIP, null);
                  
        }

        public void PlayerLevelUp(int _level, int _exp)
        {
            oldPlayerLevel = playerLevel;
            playerLevel = _level;
            playerExp = _exp;
            // UPDATE_PLAYER_LEVELUP is sent on every call, even when the level did not rise.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_LEVELUP, null);
            // Only a real rise opens a popup. For example, 10 to 12 in the MAIN stage shows it
            // now; in any other stage it sets the flag for UpgradeMainOpened.
            if (playerLevel > oldPlayerLevel)
            {
                //UI集群，不能马上出现
                if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN)
                {
                    ShowPlayerLevelUp();
                }
                else
                {
                    this._m_IsPlayerLevelShow = true;
                }

                // The AppsFlyer level check runs only on a rise.
                Singleton<AppsFlyerMgr>.instance.CheckPlayerLevel(_level);
            }
        }

        public void PlayerVipLevelUp(int _level, int _exp)
        {
            int _oldVipLevel = vipLevel;
            vipLevel = _level;
            vipExp = _exp;
            // Queue counts and free time are overwritten from the new VIP row on every call,
            // including when the level is unchanged.
            var _vipRef = VipTable.VipsByKey(vipLevel);
            holdUpgradeNum = _vipRef.VipBuildingQueueNum;
            holdScienceUpgradeNum = _vipRef.VipScienceQueueNum;
            freeTime = (int)_vipRef.VipFreeSpeedUpTime;
            if (_level > _oldVipLevel)
            {
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_VIPLEVELUP, null);
                // The show-or-defer decision waits one frame. If the player level-up window is
                // open or the stage is not MAIN, it only sets the flag, and
                // UpgradeLevelUpWinClosed shows the popup later.
                ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
                {
                    if (_ATWCGBasicGameStage.curWCGGameStageType == SLGStageType.MAIN && !SLGBasicUIWnd<GUIWndPlayerLevelUp, GUIMonoPlayerLevelUp>.instance.isShow)
                    {
                        ShowVipLevelUp();
                    }
                    else
                    {
                        _m_IsVipLevelShow = true;
                    }
                }));
            }
        }

        public void UpdateCountNum(int _type, int _count)
        {
            // Overwrites or adds the count, then broadcasts the type so listeners can re-read it.
            countTypeDic[_type] = _count;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_COUNT, new SlgMsgInt(_type));
        }

        public int GetCountNum(CounterTypeEnum _type)
        {
            // A counter type never received reads as 0.
            if (countTypeDic.ContainsKey((int)_type))
                return countTypeDic[(int)_type];
            else return 0;
        }

        public void SetFirstBlind(bool _blind = true)
        {
            // Defaults to true when called with no argument.
            firstBlind = _blind;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_BIND, null);
        }

        void ShowPlayerLevelUp()
        {
            // The flag is cleared before opening, so a later handler call does not reopen the
            // window.
            _m_IsPlayerLevelShow = false;
            SLGBasicUIWnd<GUIWndPlayerLevelUp, GUIMonoPlayerLevelUp>.instance.showWnd();
        }

        void ShowVipLevelUp()
        {
            _m_IsVipLevelShow = false;
            // The window opens with the current vipLevel, which may be higher than the level that
            // set the flag.
            SLGBasicUIWnd<GUIWndVipUp, GUIMonoVipUp>.instance.OpenWnd(vipLevel);
        }

        public void PlayerPower(long _value)
        {
            // Logs before the equality check, so unchanged values are logged too.
            Debug.Log($"战斗力变化 ： {power} -> {_value}");
            // An unchanged value sends no message. Otherwise the message carries the old and new
            // values, for example 1000 and 1200.
            if (_value == power)
            {
                return;
            }
            long _oldValue = power;
            power = _value;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_POWER, new SlgMsgPlayerPower(_oldValue, power));
        }

        public void PlayerTopPower(long _value)
        {
            // Always broadcasts, even if the value did not change.
            topPower = _value;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_TOPPOWER, null);
        }

        public void PlayerGuildId(long _guildId, string _guildCode, string _guildName, int _nextGuildJoinTime)
        {
            guildId = _guildId;
            guildCode = _guildCode;
            guildName = _guildName;
            nextGuildJoinTime = _nextGuildJoinTime;
            // The message carries only the new guild id. A guild id of 0 is also what discard
            // leaves behind.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_PLAYER_GUILD_CHANGE, _guildId);
        }

        public void ChangePlayerName(string _name, int _reNameTimes)
        {
            playerName = _name;
            // Unlike the guild and power setters, no SlgMsg broadcast is sent for a rename.
            reNameTimes = _reNameTimes;
            //AF 角色首次改名
            Singleton<AppsFlyerMgr>.instance.CheckCompleteRegistration(_reNameTimes);
        }

        public void AddHitMonster(int _monsterId)
        {
            // Keeps the list free of duplicates.
            if (!hitMonsterIdList.Contains(_monsterId))
            {
                hitMonsterIdList.Add(_monsterId);
            }
        }

        public bool CheckConsumeLevel(int _level, bool _pop = true)
        {
            // The comparison is inclusive: level 15 passes a check for 15, and 14 fails it.
            if (playerLevel >= _level)
            {
                return true;
            }
            else
            {
                if (_pop)
                {
                    // The tip text comes from the "NeedPlayerLevel" language entry formatted with
                    // the required level.
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("NeedPlayerLevel", _level));
                }
                return false;
            }
        }

        public bool CheckConsumeCastleLevel(int _level, bool _pop = true)
        {
            var castleInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Castle);
            // With no castle building found, the check fails silently even when _pop is true.
            if (castleInfo == null)
                return false;
            if (castleInfo.Level >= _level)
            {
                return true;
            }
            else
            {
                if (_pop)
                {
                    SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("NeedCastleLevel", _level));
                }
                return false;
            }
        }

        public bool IsVipMax()
        {
            // VIP is at max when the table has no row for the next level. For example, if vipLevel
            // is 10 and there is no key 11, this returns true.
            return !VipTable.ContainsKey(vipLevel + 1);
        }

        public Vip GetCurVIP()
        {
            // Returns the VipsByKey row for the current level.
            return VipTable.VipsByKey(vipLevel);
        }

        public void RefreshPlayerTitleList(bool _add, GC2GS_PlayerTitleInfo _titleInfo)
        {
            // The new wrapper is matched with Contains and Remove, so whether an existing title
            // matches depends on PlayerTitleInfo's equality.
            PlayerTitleInfo _title = new PlayerTitleInfo(_titleInfo);
            // The list is created here if titles arrive before Init(msg).
            if (playerTitleList == null)
            {
                playerTitleList = new List<PlayerTitleInfo>();
            }
            if (_add)
            {
                if (!playerTitleList.Contains(_title))
                {
                    playerTitleList.Add(_title);
                    Debug.Log($"服务器 {_title.serverId} 新增头衔 ： {_title.titleId}");
                }
            }
            else
            {
                if (playerTitleList.Contains(_title))
                {
                    playerTitleList.Remove(_title);
                    Debug.Log($"服务器 {_title.serverId} 移除头衔 ： {_title.titleId}");
                }
            }
        }

        public void SetArena1Rank(int _rank)
        {
            arena1Rank = _rank;
        }

        public void SetExploit(int _id)
        {
            exploit = _id;
        }

        public void SetExploitRankCount(List<GC2GS_MilitaryRankInfo> _list)
        {
            // Clear followed by Add means rank ids in _list must be distinct, because
            // Dictionary.Add throws on a repeated key.
            exploitRank.Clear();
            for (int i = 0; i < _list.Count; i++)
            {
                exploitRank.Add(_list[i].getMilitaryRankId(), _list[i].getCount());
            }
        }

        public int GetExploitRankCount(int _militaryRankId)
        {
            // An unknown rank id reads as 0.
            if (exploitRank.ContainsKey(_militaryRankId))
            {
                return exploitRank[_militaryRankId];
            }
            return 0;
        }

        public void SetBuiltinVipLv(int _lv)
        {
            builtinVipLv = _lv;
        }

        //请求服务器购买物品可直接使用
        public void RequestItemBuyToUse(int _itemID, int _count)
        {
            // Remembered so the reply handler knows which item was bought.
            itemBuyToUse = _itemID;
            //RequestItemBuyToUse 向服务器发送 itemId 购买道具
            WCGGSClientListener.instance.sendMesByLog(GCWriter_006_001_ItemUse.make_006_002_ItemBuyToUse(_itemID, _count));
        }

        //购买物品可直接使用响应
        public void OnRecvItemBuyToUse()
        {
            //得到的奖励 无论是定制的还是来自RefTable取值的
            List<ItemReward> rewardsList = new List<ItemReward>();
            // A resource-bundle id is shown as the bundle's item type and quantity; any other id
            // is shown as one of that item.
            if (ResBundleTable.ContainsKey(itemBuyToUse))
            {
                var itemref = ResBundleTable.ResBundlesByKey(itemBuyToUse);
                ItemReward _reward = new ItemReward((int)itemref.ItemType);
                _reward.count = itemref.Quantity;
                rewardsList.Add(_reward);
            }
            else
            {
                rewardsList.Add(new ItemReward(itemBuyToUse, 1));
            }

            // The reward scene opens before the item effect is applied.
            _ATWCGBasicAdditionUIScene<GUIAddSceneItemReceive>.instance.EnterScene(rewardsList, null);

            //走 直接使用物品
            ItemInfo _info = new ItemInfo();
            // Exactly one unit of the item is used, whatever count was bought.
            _info.count = 1;
            _info.itemRef = ItemTable.ItemsByKey(itemBuyToUse);
            Singleton<ItemMgr>.instance.UsedUpEffect(_info);
        }

        public void AddBuffTime(int _time, EnumPassiveEffectType _buffType, bool _reset = true)
        {
            var now = TimeUtil.GetCurrentTimeByClient();
            int buffType = (int)_buffType;
            // Zero or negative time removes the buff. A new buff ends at now plus _time. With
            // _reset, an existing buff restarts from now; without it, the time is added to the old
            // end. For example, 300s on an end at now+100 gives now+400, or now+300 with _reset.
            if (_time <= 0)
            {
                if (buffKeepTime.ContainsKey(buffType))
                    buffKeepTime.Remove(buffType);
            }
            else if (!buffKeepTime.ContainsKey(buffType))
            {
                buffKeepTime.Add(buffType, now.AddSeconds(_time));
            }
            else if (_reset)
            {
                buffKeepTime[buffType] = now.AddSeconds(_time);
            }
            else
            {
                buffKeepTime[buffType] = buffKeepTime[buffType].AddSeconds(_time);
            }

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BUFF_TIME, new SlgMsgInt(buffType));
            //[战斗狂热触发的外挂效果 影响到 保护罩在世界界面的时间消逝 数据与界面不同步]
            if (_buffType == EnumPassiveEffectType.WarFever && buffKeepTime.ContainsKey(90))
            {
                buffKeepTime.Remove(90);
                SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BUFF_TIME, new SlgMsgInt(90));
            }
        }

        public void InitBuffTime(int _time, TimerTypeEnum _buffType)
        {
            // Only CityOpenShield maps to key 90; every other timer type falls through to key 0.
            int buffType = 0;
            switch (_buffType)
            {

                case TimerTypeEnum.CityOpenShield:
                    {
                        buffType = 90;//城建开城-保护罩
                    }
                    break;

            }
            // Always overwrites any existing end time, unlike AddBuffTime's extend mode.
            DateTime _endTime = TimeUtil.GetCurrentTimeByClient().AddSeconds(_time);
            if (!buffKeepTime.ContainsKey(buffType))
                buffKeepTime.Add(buffType, _endTime);
            else buffKeepTime[buffType] = _endTime;
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_BUFF_TIME, new SlgMsgInt(buffType));
        }

        public int GetBuffTime(int _buffType)
        {
            if (buffKeepTime.ContainsKey(_buffType))
            {
                var _now = TimeUtil.GetCurrentTimeByClient();
                buffKeepTime.TryGetValue(_buffType, out DateTime _endTime);
                // Remaining seconds, with 0 once the end has passed. Expired entries are not
                // removed here.
                int _time = _endTime > _now ? (int)TimeUtil.GetDeltaTimeInSeconds(_endTime, _now) : 0;
                return _time;
            }
            return 0;
        }

        public int GetBuffCount()
        {
            // Counts stored entries, including expired ones that were never removed.
            return buffKeepTime.Count;
        }

        public void discard()
        {
            // Only the name and guild id are reset; other fields keep their values until the next
            // Init(msg).
            playerName = string.Empty;
            guildId = 0;
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_MAIN_OPENED, UpgradeMainOpened);
            SlgMsgSend.UnregisterMsg(SlgMsgType.UPDATE_LEVELUPWIN_CLOSED, UpgradeLevelUpWinClosed);
        }
    }
}
