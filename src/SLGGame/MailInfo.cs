/*
 * Turns one server mail record into the client's display model. The constructor decodes the ids,
 * the types, the UTF-8 title and content, the reward entries and the flags, and for war reports it
 * loads the localized title and content templates. Details are fetched lazily: GetMailDetails asks
 * MailMgr for the detail bytes, and GetMailDetailsCallBack parses them by report kind to fill
 * coordinates, both sides' player info, battle records and scouted teams before formatting the
 * content template. SetData overloads fill title and content for activity, gift, rank and letter
 * payloads, and GetCoordinate highlights a coordinate written in a letter. The raw template must
 * stay unformatted until the details handler runs, and siteId, siteType and enemyPlayerBaseInfo
 * must already be set when scouting details are parsed.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using UnityEngine;
using GC2GS;
using GC2GS.p011_MailOp;
using SLGBattle;
using SLGGame.RefData;
using US2FS;

namespace SLGGame
{
    /// <summary>
    /// An instance is built from GC2GS_MailInfo, then completed either by the details callback, for
    /// war reports, or by whichever SetData overload the caller picks for the mail's payload.
    /// </summary>
    public class MailInfo
    {
        #region 属性 、字段

        //初始信息
        public long sId = 0;
        /// <summary>
        /// Raw sub type from the server. War reports cast it to EnumBattleReport to choose the
        /// details parser, and the rank SetData casts it to SysMailSubType.
        /// </summary>
        public int mailInfoType;
        /// <summary>
        /// WarReport makes the constructor load a BattleReport row, and Letter is the only type
        /// GetCoordinate scans.
        /// </summary>
        public MailMainType mailMainType;
        /// <summary>
        /// Passed to GetMultiType, which returns MailMultiType.None whatever the value.
        /// </summary>
        public MailSpecType mailSpecType;
        public long senderId = 0;//发送者
        public long receiverId = 0;//接受者
        /// <summary>
        /// Starts as the decoded server title; LoadBattleReport and most SetData overloads replace
        /// it with localized text.
        /// </summary>
        public string title;
        public string subTitle;
        public string typeTitle;
        /// <summary>
        /// Built from the server's start and end times through TimeUtil.GetDataTime after an int
        /// cast.
        /// </summary>
        public DateTime sTime;
        public DateTime eTime;
        /// <summary>
        /// Any nonzero server read state counts as read; GetUnReadNum counts the false values
        /// across subMailList.
        /// </summary>
        public bool isRead;     //是否读取
        /// <summary>
        /// Often a string.Format template with {0}, {1} and so on; the details callback or a
        /// SetData overload replaces it with the filled text.
        /// </summary>
        public string content;
        /// <summary>
        /// Reward entries are split between this list and itemList by ItemMgr.IsResources; the
        /// scouting SetSpyData overloads clear this list and refill it with scouted quantities.
        /// </summary>
        public List<ItemInfo> resList;     // 奖励的Res信息
        public List<ItemInfo> itemList;      // 奖励的道具信息
        /// <summary>
        /// Target position shown with the mail, set per report kind by the details callback or by
        /// GetWorldCityName.
        /// </summary>
        public Vector2 coordinate;  //与邮件有关的坐标
        /// <summary>
        /// Content layout version from the server; 0 and 1 select the two scouting content readers
        /// in the details callback.
        /// </summary>
        public int mailVersion; //邮件版本信息

        public long rootMail = -1;
        public long revengeRootMail = -1;
        /// <summary>
        /// The activity fields below are filled only by the activity SetData overloads.
        /// </summary>
        public List<string> rankList;//排行列表
        public int activityLevel;
        public string activityStage;
        public string activityRewardTitle;
        public List<string> activityArgs;

        /// <summary>
        /// Cast to int and used as the GrandMapResourceTable key in the resource-point SetSpyData,
        /// so LoadGroundMapObjectRefObj has to set it before those details arrive.
        /// </summary>
        public long siteId = 0; //侦查资源点ID（触发事件的位置）
        /// <summary>
        /// Converted by its member name into MapObjectElement to fetch the site name placed into
        /// scouting content.
        /// </summary>
        public EnumMapObjectElement siteType; //侦查资源点类型（触发事件的位置）
        public int siteLv;//侦查的等级（触发事件的位置）

        /// <summary>
        /// Set once in the constructor from GetMultiType, which gives None.
        /// </summary>
        public MailMultiType mailMultiType;//合并邮件的类型
        public bool hasReward;//是否有奖励
        /// <summary>
        /// Also true when the mail carries no reward at all, so a reward-less mail reads as already
        /// claimed.
        /// </summary>
        public bool isGain;//是否领取
        public bool isCollect;//是否收藏
        /// <summary>
        /// False until the details callback has parsed the detail bytes; GetMailDetails checks it
        /// to decide whether to fetch.
        /// </summary>
        public bool isEnter;//是否进入
        /// <summary>
        /// Starts holding the mail itself, so the aggregate unread count includes the mail's own
        /// state.
        /// </summary>
        public List<MailInfo> subMailList;//聚合邮件的子邮件列表
        public List<MailInfo> revengeMailList;//邮件复仇
        /// <summary>
        /// Attacker side of a battle report, or the player in a mob battle; the Revenge case reads
        /// it to format its content.
        /// </summary>
        public MailPlayerBaseInfo playerInfo; //发起者的玩家基本信息
        /// <summary>
        /// -1 means no monster; set from the title for mob battles and to
        /// DmConstant.CityDefendingTroopsId for NPC city battles.
        /// </summary>
        public int monsterID = -1;//目标id
        /// <summary>
        /// Decoded from the battle outline bytes by GetMailDataRecord.
        /// </summary>
        public MailDataRecord mailDataRecord; //战报数据
        /// <summary>
        /// Defender side of a battle, or the scouted target; the scouting parsers write its VipLvl
        /// and read its level, guild code and name.
        /// </summary>
        public MailPlayerBaseInfo enemyPlayerBaseInfo;  //目标的玩家基本信息

        /// <summary>
        /// Zero for resource-point and gold-mine scouts; the ver1 territory scout sets it to target
        /// insight level minus own insight level.
        /// </summary>
        public int insightLevelDis;//洞察距离
        /// <summary>
        /// One entry per scouted team, built by SetSpyData with the same index order as
        /// spyPlayerBaseInfoList.
        /// </summary>
        public List<TeamServerData> spyTeamServerData; //侦查的信息
        //钻石矿点查看时使用，要保持和上面一样长
        public List<MailPlayerBaseInfo> spyPlayerBaseInfoList;//侦查目标的信息
        public DateTime beSpiedTime;//被侦查的时间
        /// <summary>
        /// One scouted quantity per collecting team in a gold-mine scout, in the same order as the
        /// two spy lists.
        /// </summary>
        public List<int> goldNumList;
        public long mailDataRecordID;
        /// <summary>
        /// Battle detail id taken from battle contents through GetGatherContent.
        /// </summary>
        public long detailsID;//邮件详情id
        public byte[] detailsBuf;

        // 战报
        public BattleReport battleReport;
        /// <summary>
        /// Points to OnRecvGetOtherBaseInfo only while a gift-shopping mail waits for its buyer's
        /// name; null otherwise.
        /// </summary>
        public Action<object> reqNameAction = null;

        //宝箱完成状态
        public int awardBoxReached = 0;

        //晋升邮件已部队数据
        public List<int> deadWoundedSoldierNums;
        public List<int> soldiersIds;

        /// <summary>
        /// Set by GetCoordinate when a letter's text yields two numbers; targetCoordinate then
        /// holds them.
        /// </summary>
        public bool hasCoordinate;
        public Vector2 targetCoordinate;

        /// <summary>
        /// Buyer id that OnRecvGetOtherBaseInfo matches replies against; reset to -1 once the name
        /// has been applied.
        /// </summary>
        public long reqUid;

        /// <summary>
        /// Callback stored by GetMailDetails while a fetch is pending; the details handler invokes
        /// it and then clears it.
        /// </summary>
        private Action<MailInfo> _m_MailInfoCallBack;
        #endregion 属性 、字段

        /// <summary>
        /// Copies the scalar fields, splits rewards, derives flags, then applies war-report extras;
        /// the resets at the end run after everything else.
        /// </summary>
        public MailInfo(GC2GS_MailInfo _mail)
        {
            sId = _mail.getId();
            mailInfoType = _mail.getSubType();
            // Main and spec types are plain casts of the server integers, so an unknown value
            // becomes an unnamed enum value rather than an error.
            mailMainType = (MailMainType)_mail.getMainType();
            mailSpecType = (MailSpecType)_mail.getSpecType();

            senderId = _mail.getSendId();
            receiverId = _mail.getReceiverId();

            // Decoded through GetString, so null or empty bytes give string.Empty; war reports
            // overwrite this text in LoadBattleReport below.
            content = GetString(_mail.getContent());
            mailVersion = _mail.getContentVer();
            // Both lists are created fresh so the loop below and hasReward see empty lists when
            // the server sends no entries.
            resList = new List<ItemInfo>();
            itemList = new List<ItemInfo>();

            // Each entry is loaded into an ItemInfo and routed by its ref's ItemType; e.g. three
            // entries with one resource give resList 1, itemList 2 and hasReward true.
            for (int i = 0; i < _mail.getInfos().Count; i++)
            {
                ItemInfo item = new ItemInfo();
                item.SetData(_mail.getInfos()[i]);

                if (Singleton<ItemMgr>.instance.IsResources(item.itemRef.ItemType))
                {
                    resList.Add(item);
                }
                else
                {
                    itemList.Add(item);
                }

            }
            hasReward = resList.Count > 0 || itemList.Count > 0;

            // Both times come from the server's second counts narrowed to int before conversion.
            sTime = TimeUtil.GetDataTime((int)_mail.getSTime());
            eTime = TimeUtil.GetDataTime((int)_mail.getETime());

            // Read and collect flags treat any nonzero state as set.
            isRead = !(_mail.getReadState() == 0);
            // Example: a mail with no reward entries and gain state 0 still gets isGain true
            // because hasReward is false.
            isGain = _mail.getGainState() != 0 || hasReward == false;
            isCollect = !(_mail.getCollectState() == 0);
            // The self entry is what lets GetUnReadNum work on a plain mail: it returns 1 when
            // this mail is unread and 0 when read.
            subMailList = new List<MailInfo>() { this };

            mailMultiType = GetMultiType(mailSpecType);
            // The decoded title stays only if none of the later steps or a SetData overload
            // replaces it; the raw title bytes are read again below for scouting and mob targets.
            title = GetString(_mail.getTitle());
            // a war report's title, text and icons are its kind's BattleReport row
            if (mailMainType == MailMainType.WarReport)
                LoadBattleReport((EnumBattleReport)mailInfoType);
            // a scouting's target (his level, guild and name, which its details read) is its title's
            if (mailMainType == MailMainType.WarReport && mailInfoType == (int)EnumBattleReport.ScoutTerritory_Success)
            {
                GC2GS_ScoutTerritory_Success_Title target = new GC2GS_ScoutTerritory_Success_Title();
                target.readPackage(_mail.getTitle());
                enemyPlayerBaseInfo = new MailPlayerBaseInfo(target.getTargetLvl(), target.getTargetGuildCode(), target.getTargetName());
            }
            // a monster hunt's enemy (the monster's row, which its details read) is its title's, won or lost
            if (mailMainType == MailMainType.WarReport && mailInfoType == (int)EnumBattleReport.MobBattle_Win)
            {
                GC2GS_MobBattle_Win_Title monster = new GC2GS_MobBattle_Win_Title();
                monster.readPackage(_mail.getTitle());
                monsterID = monster.getMonsterId();
            }
            if (mailMainType == MailMainType.WarReport && mailInfoType == (int)EnumBattleReport.MobBattle_Lose)
            {
                GC2GS_MobBattle_Lose_Title monster = new GC2GS_MobBattle_Lose_Title();
                monster.readPackage(_mail.getTitle());
                monsterID = monster.getMonsterId();
            }
            // These resets come last: no name request is pending, (-1, -1) tells GetCoordinate
            // that no letter coordinate has been found, and isEnter false makes the first
            // GetMailDetails call fetch details.
            subTitle = string.Empty;
            reqNameAction = null;
            targetCoordinate = Vector2.one * -1;
            isEnter = false;
        }

        #region public method
        /// <summary>
        /// Counts entries of subMailList whose isRead is false; e.g. the mail itself read plus two
        /// unread sub-mails gives 2.
        /// </summary>
        public int GetUnReadNum()
        {
            int unreadNum = 0;
            for (int i = 0; i < subMailList.Count; i++)
            {
                if (subMailList[i].isRead == false)
                {
                    unreadNum++;
                }
            }
            return unreadNum;
        }
        #endregion public method

        /// <summary>
        /// Returns MailMultiType.None for any spec type, so mailMultiType is None on every instance
        /// built here.
        /// </summary>
        public MailMultiType GetMultiType(MailSpecType _type)
        {
            return MailMultiType.None;
        }

        /// <summary>
        /// Shared step for every details case that carries a battle: it stores the target
        /// coordinate, decodes the outline bytes into mailDataRecord and keeps the detail id.
        /// </summary>
        private void GetGatherContent(int _targetX, int _targetY, byte[] _battleOutline, long _battleDetailsId)
        {
            coordinate = new Vector2(_targetX, _targetY);
            mailDataRecord = GetMailDataRecord(_battleOutline);
            detailsID = _battleDetailsId;
        }

        /// <summary>
        /// Receives the detail bytes requested by GetMailDetails, parses them with the content
        /// reader that matches the sub type, fills the matching fields and formats content, then
        /// marks the mail entered and fires the pending callback once. A sub type with no case
        /// leaves every field as it was but still sets isEnter and fires the callback.
        /// </summary>
        public void GetMailDetailsCallBack(byte[] _detailsInfo)
        {
            EnumBattleReport type = (EnumBattleReport)mailInfoType;
            switch (type)
            {
                // Only the coordinate and the two soldier lists are taken; content keeps the
                // template from LoadBattleReport.
                case EnumBattleReport.Battalion_Presentation:
                    GC2GS_Battalion_Presentation_Content battalion_Presentation = new GC2GS_Battalion_Presentation_Content();
                    battalion_Presentation.readPackage(_detailsInfo);

                    coordinate = new Vector2(battalion_Presentation.getTargetX(), battalion_Presentation.getTargetY());
                    deadWoundedSoldierNums = battalion_Presentation.getDeadWoundedSoldierNums();
                    soldiersIds = battalion_Presentation.getSoldiersIds();
                    break;
                // Mob battles build playerInfo from the content alone; the monster side comes from
                // monsterID, which the constructor read from the title.
                case EnumBattleReport.MobBattle_Lose:
                    GC2GS_MobBattle_Lose_Content mobBattle_Lose = new GC2GS_MobBattle_Lose_Content();
                    mobBattle_Lose.readPackage(_detailsInfo);
                    coordinate = new Vector2(mobBattle_Lose.getTargetX(), mobBattle_Lose.getTargetY());
                    playerInfo = new MailPlayerBaseInfo(mobBattle_Lose);
                    mailDataRecord = GetMailDataRecord(mobBattle_Lose.getBattleOutline());
                    detailsID = mobBattle_Lose.getBattleDetailsId();
                    break;
                case EnumBattleReport.MobBattle_Win:
                    GC2GS_MobBattle_Win_Content mobBattle_Win = new GC2GS_MobBattle_Win_Content();
                    mobBattle_Win.readPackage(_detailsInfo);
                    coordinate = new Vector2(mobBattle_Win.getTargetX(), mobBattle_Win.getTargetY());
                    playerInfo = new MailPlayerBaseInfo(mobBattle_Win);
                    mailDataRecord = GetMailDataRecord(mobBattle_Win.getBattleOutline());
                    detailsID = mobBattle_Win.getBattleDetailsId();
                    break;
                // This and the next cases up to GatherDone read only the target coordinate and
                // leave the content template unformatted.
                case EnumBattleReport.MobBattle_Error:
                    GC2GS_MobBattle_Error_Content mobBattle_Error = new GC2GS_MobBattle_Error_Content();
                    mobBattle_Error.readPackage(_detailsInfo);
                    coordinate = new Vector2(mobBattle_Error.getTargetX(), mobBattle_Error.getTargetY());
                    break;
                case EnumBattleReport.MobBattle_None:
                    GC2GS_MobBattle_None_Content mobBattle_None = new GC2GS_MobBattle_None_Content();
                    mobBattle_None.readPackage(_detailsInfo);
                    coordinate = new Vector2(mobBattle_None.getTargetX(), mobBattle_None.getTargetY());
                    break;
                case EnumBattleReport.GatherAtkBattle_Error:
                    GC2GS_GatherAtkBattle_Error_Content gatherAtkBattle_Error = new GC2GS_GatherAtkBattle_Error_Content();
                    gatherAtkBattle_Error.readPackage(_detailsInfo);
                    coordinate = new Vector2(gatherAtkBattle_Error.getTargetX(), gatherAtkBattle_Error.getTargetY());
                    break;
                case EnumBattleReport.GatherFail_Ally:
                    GC2GS_GatherFail_Ally_Content gatherFail_Ally = new GC2GS_GatherFail_Ally_Content();
                    gatherFail_Ally.readPackage(_detailsInfo);
                    coordinate = new Vector2(gatherFail_Ally.getTargetX(), gatherFail_Ally.getTargetY());
                    break;
                case EnumBattleReport.GatherFail_NoResPoint:
                    GC2GS_GatherFail_NoResPoint_Content gatherFail_NoResPoint = new GC2GS_GatherFail_NoResPoint_Content();
                    gatherFail_NoResPoint.readPackage(_detailsInfo);
                    coordinate = new Vector2(gatherFail_NoResPoint.getTargetX(), gatherFail_NoResPoint.getTargetY());
                    break;
                case EnumBattleReport.GatherDone:
                    GC2GS_GatherDone_Content gatherDone = new GC2GS_GatherDone_Content();
                    gatherDone.readPackage(_detailsInfo);
                    coordinate = new Vector2(gatherDone.getTargetX(), gatherDone.getTargetY());
                    break;
                // Battle cases share one shape: GetGatherContent fills coordinate, record and
                // detail id, the Defender side goes to enemyPlayerBaseInfo, the Attacker side to
                // playerInfo, and the feats value fills {0}. The template is consumed here, and
                // isEnter keeps GetMailDetails from parsing again.
                case EnumBattleReport.GatherAtkedBattle_Win:
                    GC2GS_GatherAtkedBattle_Win_Content gatherAtkedBattle_Win = new GC2GS_GatherAtkedBattle_Win_Content();
                    gatherAtkedBattle_Win.readPackage(_detailsInfo);
                    GetGatherContent(gatherAtkedBattle_Win.getTargetX(), gatherAtkedBattle_Win.getTargetY(), gatherAtkedBattle_Win.getBattleOutline(), gatherAtkedBattle_Win.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(gatherAtkedBattle_Win, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(gatherAtkedBattle_Win, Comp.Attacker);
                    content = string.Format(content, gatherAtkedBattle_Win.getFeats());
                    break;
                case EnumBattleReport.GatherAtkedBattle_Lose:
                    GC2GS_GatherAtkedBattle_Lose_Content gatherAtkedBattle_Lose = new GC2GS_GatherAtkedBattle_Lose_Content();
                    gatherAtkedBattle_Lose.readPackage(_detailsInfo);
                    GetGatherContent(gatherAtkedBattle_Lose.getTargetX(), gatherAtkedBattle_Lose.getTargetY(), gatherAtkedBattle_Lose.getBattleOutline(), gatherAtkedBattle_Lose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(gatherAtkedBattle_Lose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(gatherAtkedBattle_Lose, Comp.Attacker);
                    content = string.Format(content, gatherAtkedBattle_Lose.getFeats());
                    break;
                case EnumBattleReport.GatherAtkedBattle_WinBack:
                    GC2GS_GatherAtkedBattle_WinBack_Content gatherAtkedBattle_WinBack = new GC2GS_GatherAtkedBattle_WinBack_Content();
                    gatherAtkedBattle_WinBack.readPackage(_detailsInfo);
                    GetGatherContent(gatherAtkedBattle_WinBack.getTargetX(), gatherAtkedBattle_WinBack.getTargetY(), gatherAtkedBattle_WinBack.getBattleOutline(), gatherAtkedBattle_WinBack.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(gatherAtkedBattle_WinBack, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(gatherAtkedBattle_WinBack, Comp.Attacker);
                    content = string.Format(content, gatherAtkedBattle_WinBack.getFeats());
                    break;
                case EnumBattleReport.GatherAtkBattle_Lose:
                    GC2GS_GatherAtkBattle_Lose_Content gatherAtkBattle_Lose = new GC2GS_GatherAtkBattle_Lose_Content();
                    gatherAtkBattle_Lose.readPackage(_detailsInfo);
                    GetGatherContent(gatherAtkBattle_Lose.getTargetX(), gatherAtkBattle_Lose.getTargetY(), gatherAtkBattle_Lose.getBattleOutline(), gatherAtkBattle_Lose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(gatherAtkBattle_Lose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(gatherAtkBattle_Lose, Comp.Attacker);
                    content = string.Format(content, gatherAtkBattle_Lose.getFeats());
                    break;
                case EnumBattleReport.GatherAtkBattle_WinBack:
                    GC2GS_GatherAtkBattle_WinBack_Content gatherAtkBattle_WinBack = new GC2GS_GatherAtkBattle_WinBack_Content();
                    gatherAtkBattle_WinBack.readPackage(_detailsInfo);
                    GetGatherContent(gatherAtkBattle_WinBack.getTargetX(), gatherAtkBattle_WinBack.getTargetY(), gatherAtkBattle_WinBack.getBattleOutline(), gatherAtkBattle_WinBack.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(gatherAtkBattle_WinBack, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(gatherAtkBattle_WinBack, Comp.Attacker);
                    content = string.Format(content, gatherAtkBattle_WinBack.getFeats());
                    break;
                case EnumBattleReport.GatherAtkBattle_Win:
                    GC2GS_GatherAtkBattle_Win_Content gatherAtkBattle_Win = new GC2GS_GatherAtkBattle_Win_Content();
                    gatherAtkBattle_Win.readPackage(_detailsInfo);
                    GetGatherContent(gatherAtkBattle_Win.getTargetX(), gatherAtkBattle_Win.getTargetY(), gatherAtkBattle_Win.getBattleOutline(), gatherAtkBattle_Win.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(gatherAtkBattle_Win, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(gatherAtkBattle_Win, Comp.Attacker);
                    content = string.Format(content, gatherAtkBattle_Win.getFeats());
                    break;
                // Failure and status cases for the gold mine and the PC group keep only the
                // coordinate, with no battle record and no formatting.
                case EnumBattleReport.GoldMineGatherFail_Ally:
                    GC2GS_GoldMineGatherFail_Ally_Content goldMineGatherFail_Ally = new GC2GS_GoldMineGatherFail_Ally_Content();
                    goldMineGatherFail_Ally.readPackage(_detailsInfo);
                    coordinate = new Vector2(goldMineGatherFail_Ally.getTargetX(), goldMineGatherFail_Ally.getTargetY());
                    break;
                case EnumBattleReport.PCBattle_Error:
                    GC2GS_PCBattle_Error_Content pCBattle_Error = new GC2GS_PCBattle_Error_Content();
                    pCBattle_Error.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCBattle_Error.getTargetX(), pCBattle_Error.getTargetY());
                    break;
                case EnumBattleReport.PCGarFail_Gone:
                    GC2GS_PCGarFail_Gone_Content pCGarFail_Gone = new GC2GS_PCGarFail_Gone_Content();
                    pCGarFail_Gone.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCGarFail_Gone.getTargetX(), pCGarFail_Gone.getTargetY());
                    break;
                case EnumBattleReport.PCGarFail_Relationship:
                    GC2GS_PCGarFail_Relationship_Content pCGarFail_Relationship = new GC2GS_PCGarFail_Relationship_Content();
                    pCGarFail_Relationship.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCGarFail_Relationship.getTargetX(), pCGarFail_Relationship.getTargetY());
                    break;
                case EnumBattleReport.PCGarFail_TeamFull:
                    GC2GS_PCGarFail_TeamFull_Content pCGarFail_TeamFull = new GC2GS_PCGarFail_TeamFull_Content();
                    pCGarFail_TeamFull.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCGarFail_TeamFull.getTargetX(), pCGarFail_TeamFull.getTargetY());
                    break;
                case EnumBattleReport.PCAtkFail_Gone:
                    GC2GS_PCAtkFail_Gone_Content pCAtkFail_Gone = new GC2GS_PCAtkFail_Gone_Content();
                    pCAtkFail_Gone.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCAtkFail_Gone.getTargetX(), pCAtkFail_Gone.getTargetY());
                    break;
                case EnumBattleReport.PCAtkFail_Relationship:
                    GC2GS_PCAtkFail_Relationship_Content pCAtkFail_Relationship = new GC2GS_PCAtkFail_Relationship_Content();
                    pCAtkFail_Relationship.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCAtkFail_Relationship.getTargetX(), pCAtkFail_Relationship.getTargetY());
                    break;
                case EnumBattleReport.PCAtkFail_Shield:
                    GC2GS_PCAtkFail_Shield_Content pCAtkFail_Shield = new GC2GS_PCAtkFail_Shield_Content();
                    pCAtkFail_Shield.readPackage(_detailsInfo);
                    coordinate = new Vector2(pCAtkFail_Shield.getTargetX(), pCAtkFail_Shield.getTargetY());
                    break;
                // These report kinds also pass the prosperity spent and the prosperity left, both
                // cast to int, as {1} and {2} after the feats.
                case EnumBattleReport.PCAtkedBattle_Lose:
                    GC2GS_PCAtkedBattle_Lose_Content pCAtkedBattle_Lose = new GC2GS_PCAtkedBattle_Lose_Content();
                    pCAtkedBattle_Lose.readPackage(_detailsInfo);
                    GetGatherContent(pCAtkedBattle_Lose.getTargetX(), pCAtkedBattle_Lose.getTargetY(), pCAtkedBattle_Lose.getBattleOutline(), pCAtkedBattle_Lose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCAtkedBattle_Lose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCAtkedBattle_Lose, Comp.Attacker);
                    content = string.Format(content, pCAtkedBattle_Lose.getFeats(), (int)pCAtkedBattle_Lose.getComsumeProsperity(), (int)pCAtkedBattle_Lose.getRemnantProsperity());
                    break;
                case EnumBattleReport.PCAtkedBattle_Win:
                    GC2GS_PCAtkedBattle_Win_Content pCAtkedBattle_Win = new GC2GS_PCAtkedBattle_Win_Content();
                    pCAtkedBattle_Win.readPackage(_detailsInfo);
                    GetGatherContent(pCAtkedBattle_Win.getTargetX(), pCAtkedBattle_Win.getTargetY(), pCAtkedBattle_Win.getBattleOutline(), pCAtkedBattle_Win.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCAtkedBattle_Win, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCAtkedBattle_Win, Comp.Attacker);
                    content = string.Format(content, pCAtkedBattle_Win.getFeats());
                    break;
                case EnumBattleReport.PCGarBattle_Lose:
                    GC2GS_PCGarBattle_Lose_Content pCGarBattle_Lose = new GC2GS_PCGarBattle_Lose_Content();
                    pCGarBattle_Lose.readPackage(_detailsInfo);
                    GetGatherContent(pCGarBattle_Lose.getTargetX(), pCGarBattle_Lose.getTargetY(), pCGarBattle_Lose.getBattleOutline(), pCGarBattle_Lose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCGarBattle_Lose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCGarBattle_Lose, Comp.Attacker);
                    content = string.Format(content, pCGarBattle_Lose.getFeats());
                    break;
                case EnumBattleReport.PCGarBattle_Win:
                    GC2GS_PCGarBattle_Win_Content pCGarBattle_Win = new GC2GS_PCGarBattle_Win_Content();
                    pCGarBattle_Win.readPackage(_detailsInfo);
                    GetGatherContent(pCGarBattle_Win.getTargetX(), pCGarBattle_Win.getTargetY(), pCGarBattle_Win.getBattleOutline(), pCGarBattle_Win.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCGarBattle_Win, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCGarBattle_Win, Comp.Attacker);
                    content = string.Format(content, pCGarBattle_Win.getFeats());
                    break;
                case EnumBattleReport.PCBattle_Lose:
                    GC2GS_PCBattle_Lose_Content pCBattle_Lose = new GC2GS_PCBattle_Lose_Content();
                    pCBattle_Lose.readPackage(_detailsInfo);
                    GetGatherContent(pCBattle_Lose.getTargetX(), pCBattle_Lose.getTargetY(), pCBattle_Lose.getBattleOutline(), pCBattle_Lose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCBattle_Lose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCBattle_Lose, Comp.Attacker);
                    content = string.Format(content, pCBattle_Lose.getFeats());
                    break;
                // Same battle shape; its template gets feats plus the two prosperity values, like
                // PCAtkedBattle_Lose.
                case EnumBattleReport.PCBattle_Win:
                    GC2GS_PCBattle_Win_Content pCBattle_Win = new GC2GS_PCBattle_Win_Content();
                    pCBattle_Win.readPackage(_detailsInfo);
                    GetGatherContent(pCBattle_Win.getTargetX(), pCBattle_Win.getTargetY(), pCBattle_Win.getBattleOutline(), pCBattle_Win.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCBattle_Win, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCBattle_Win, Comp.Attacker);
                    content = string.Format(content, pCBattle_Win.getFeats(), (int)pCBattle_Win.getComsumeProsperity(), (int)pCBattle_Win.getRemnantProsperity());
                    break;
                // Same three-argument format as PCBattle_Win, with prosperity values cast to int.
                case EnumBattleReport.PCGarAtkedBattle_Lose:
                    GC2GS_PCGarAtkedBattle_Lose_Content pCGarAtkedBattle_Lose = new GC2GS_PCGarAtkedBattle_Lose_Content();
                    pCGarAtkedBattle_Lose.readPackage(_detailsInfo);
                    GetGatherContent(pCGarAtkedBattle_Lose.getTargetX(), pCGarAtkedBattle_Lose.getTargetY(), pCGarAtkedBattle_Lose.getBattleOutline(), pCGarAtkedBattle_Lose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCGarAtkedBattle_Lose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCGarAtkedBattle_Lose, Comp.Attacker);
                    content = string.Format(content, pCGarAtkedBattle_Lose.getFeats(), (int)pCGarAtkedBattle_Lose.getComsumeProsperity(), (int)pCGarAtkedBattle_Lose.getRemnantProsperity());
                    break;
                case EnumBattleReport.PCGarAtkedBattle_Win:
                    GC2GS_PCGarAtkedBattle_Win_Content pCGarAtkedBattle_Win = new GC2GS_PCGarAtkedBattle_Win_Content();
                    pCGarAtkedBattle_Win.readPackage(_detailsInfo);
                    GetGatherContent(pCGarAtkedBattle_Win.getTargetX(), pCGarAtkedBattle_Win.getTargetY(), pCGarAtkedBattle_Win.getBattleOutline(), pCGarAtkedBattle_Win.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(pCGarAtkedBattle_Win, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(pCGarAtkedBattle_Win, Comp.Attacker);
                    content = string.Format(content, pCGarAtkedBattle_Win.getFeats());
                    break;

                // The WC failure cases that follow read only the coordinate and leave the content
                // template untouched.
                case EnumBattleReport.WCAtkFail_QuantityLimit:
                    WCAtkFail_QuantityLimit_Content wCAtkFail_QuantityLimit = new WCAtkFail_QuantityLimit_Content();
                    wCAtkFail_QuantityLimit.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkFail_QuantityLimit.getTargetX(), wCAtkFail_QuantityLimit.getTargetY());
                    break;
                case EnumBattleReport.WCAtkFail_LevelLimit:
                    WCAtkFail_LevelLimit_Content wCAtkFail_LevelLimit = new WCAtkFail_LevelLimit_Content();
                    wCAtkFail_LevelLimit.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkFail_LevelLimit.getTargetX(), wCAtkFail_LevelLimit.getTargetY());
                    break;
                case EnumBattleReport.WCAtkFail_SubCityLimit:
                    WCAtkFail_SubCityLimit_Content wCAtkFail_SubCityLimit = new WCAtkFail_SubCityLimit_Content();
                    wCAtkFail_SubCityLimit.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkFail_SubCityLimit.getTargetX(), wCAtkFail_SubCityLimit.getTargetY());
                    break;
                case EnumBattleReport.WCSeized:
                    GC2GS_WCSeized_Content wCSeized = new GC2GS_WCSeized_Content();
                    wCSeized.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCSeized.getTargetX(), wCSeized.getTargetY());
                    break;
                case EnumBattleReport.WCAtkedBattleError:
                    GC2GS_WCAtkedBattleError_Content wCAtkedBattleError = new GC2GS_WCAtkedBattleError_Content();
                    wCAtkedBattleError.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkedBattleError.getTargetX(), wCAtkedBattleError.getTargetY());
                    break;
                case EnumBattleReport.WCGarFail_TeamFull:
                    GC2GS_WCGarFail_TeamFull_Content wCGarFail_TeamFull = new GC2GS_WCGarFail_TeamFull_Content();
                    wCGarFail_TeamFull.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCGarFail_TeamFull.getTargetX(), wCGarFail_TeamFull.getTargetY());
                    break;
                case EnumBattleReport.WCGarFail_Relationship:
                    GC2GS_WCGarFail_Relationship_Content wCGarFail_Relationship = new GC2GS_WCGarFail_Relationship_Content();
                    wCGarFail_Relationship.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCGarFail_Relationship.getTargetX(), wCGarFail_Relationship.getTargetY());
                    break;
                case EnumBattleReport.WCAtkFail_Safe:
                    GC2GS_WCAtkFail_Safe_Content wCAtkFail_Safe = new GC2GS_WCAtkFail_Safe_Content();
                    wCAtkFail_Safe.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkFail_Safe.getTargetX(), wCAtkFail_Safe.getTargetY());
                    break;
                case EnumBattleReport.WCAtkFail_NoGuild:
                    GC2GS_WCAtkFail_NoGuild_Content wCAtkFail_NoGuild = new GC2GS_WCAtkFail_NoGuild_Content();
                    wCAtkFail_NoGuild.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkFail_NoGuild.getTargetX(), wCAtkFail_NoGuild.getTargetY());
                    break;
                case EnumBattleReport.WCAtkFail_Relationship:
                    GC2GS_WCAtkFail_Relationship_Content wCAtkFail_Relationship = new GC2GS_WCAtkFail_Relationship_Content();
                    wCAtkFail_Relationship.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCAtkFail_Relationship.getTargetX(), wCAtkFail_Relationship.getTargetY());
                    break;
                // Wall reports carry no battle record; the wall damage value fills {0} of the
                // template.
                case EnumBattleReport.WCBattleLose_Wall:
                    GC2GS_WCBattleLose_Wall_Content wCBattleLose_Wall = new GC2GS_WCBattleLose_Wall_Content();
                    wCBattleLose_Wall.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCBattleLose_Wall.getTargetX(), wCBattleLose_Wall.getTargetY());
                    content = string.Format(content, wCBattleLose_Wall.getWallHurt());
                    break;
                case EnumBattleReport.WCBattleWin_Wall:
                    GC2GS_WCBattleWin_Wall_Content wCBattleWin_Wall = new GC2GS_WCBattleWin_Wall_Content();
                    wCBattleWin_Wall.readPackage(_detailsInfo);
                    coordinate = new Vector2(wCBattleWin_Wall.getTargetX(), wCBattleWin_Wall.getTargetY());
                    content = string.Format(content, wCBattleWin_Wall.getWallHurt());
                    break;
                case EnumBattleReport.WCPlayerBattleLose_Army:
                    GC2GS_WCPlayerBattleLose_Army_Content wCPlayerBattleLose_Army = new GC2GS_WCPlayerBattleLose_Army_Content();
                    wCPlayerBattleLose_Army.readPackage(_detailsInfo);
                    GetGatherContent(wCPlayerBattleLose_Army.getTargetX(), wCPlayerBattleLose_Army.getTargetY(), wCPlayerBattleLose_Army.getBattleOutline(), wCPlayerBattleLose_Army.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(wCPlayerBattleLose_Army, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(wCPlayerBattleLose_Army, Comp.Attacker);
                    content = string.Format(content, wCPlayerBattleLose_Army.getFeats());
                    break;
                case EnumBattleReport.WCPlayerBattleWin_Army:
                    GC2GS_WCPlayerBattleWin_Army_Content wCPlayerBattleWin_Army = new GC2GS_WCPlayerBattleWin_Army_Content();
                    wCPlayerBattleWin_Army.readPackage(_detailsInfo);
                    GetGatherContent(wCPlayerBattleWin_Army.getTargetX(), wCPlayerBattleWin_Army.getTargetY(), wCPlayerBattleWin_Army.getBattleOutline(), wCPlayerBattleWin_Army.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(wCPlayerBattleWin_Army, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(wCPlayerBattleWin_Army, Comp.Attacker);
                    content = string.Format(content, wCPlayerBattleWin_Army.getFeats());
                    break;
                case EnumBattleReport.WCAtkedBattleLose:
                    GC2GS_WCAtkedBattleLose_Content wCAtkedBattleLose = new GC2GS_WCAtkedBattleLose_Content();
                    wCAtkedBattleLose.readPackage(_detailsInfo);
                    GetGatherContent(wCAtkedBattleLose.getTargetX(), wCAtkedBattleLose.getTargetY(), wCAtkedBattleLose.getBattleOutline(), wCAtkedBattleLose.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(wCAtkedBattleLose, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(wCAtkedBattleLose, Comp.Attacker);
                    content = string.Format(content, wCAtkedBattleLose.getFeats());
                    break;
                case EnumBattleReport.WCAtkedBattleWin:
                    GC2GS_WCAtkedBattleWin_Content wCAtkedBattleWin = new GC2GS_WCAtkedBattleWin_Content();
                    wCAtkedBattleWin.readPackage(_detailsInfo);
                    GetGatherContent(wCAtkedBattleWin.getTargetX(), wCAtkedBattleWin.getTargetY(), wCAtkedBattleWin.getBattleOutline(), wCAtkedBattleWin.getBattleDetailsId());
                    enemyPlayerBaseInfo = new MailPlayerBaseInfo(wCAtkedBattleWin, Comp.Defender);
                    playerInfo = new MailPlayerBaseInfo(wCAtkedBattleWin, Comp.Attacker);
                    content = string.Format(content, wCAtkedBattleWin.getFeats());
                    break;
                // NPC defenders have no player info, so monsterID takes
                // DmConstant.CityDefendingTroopsId in place of an enemy player, and playerInfo
                // comes from the content alone.
                case EnumBattleReport.WCNpcBattleLose_Army:
                    GC2GS_WCNpcBattleLose_Army_Content wCNpcBattleLose_Army = new GC2GS_WCNpcBattleLose_Army_Content();
                    wCNpcBattleLose_Army.readPackage(_detailsInfo);
                    GetGatherContent(wCNpcBattleLose_Army.getTargetX(), wCNpcBattleLose_Army.getTargetY(), wCNpcBattleLose_Army.getBattleOutline(), wCNpcBattleLose_Army.getBattleDetailsId());
                    playerInfo = new MailPlayerBaseInfo(wCNpcBattleLose_Army);
                    monsterID = DmConstant.CityDefendingTroopsId;
                    content = string.Format(content, wCNpcBattleLose_Army.getFeats());
                    break;
                case EnumBattleReport.WCNpcBattleWin_Army:
                    GC2GS_WCNpcBattleWin_Army_Content wCNpcBattleWin_Army = new GC2GS_WCNpcBattleWin_Army_Content();
                    wCNpcBattleWin_Army.readPackage(_detailsInfo);
                    GetGatherContent(wCNpcBattleWin_Army.getTargetX(), wCNpcBattleWin_Army.getTargetY(), wCNpcBattleWin_Army.getBattleOutline(), wCNpcBattleWin_Army.getBattleDetailsId());
                    playerInfo = new MailPlayerBaseInfo(wCNpcBattleWin_Army);
                    monsterID = DmConstant.CityDefendingTroopsId;
                    content = string.Format(content, wCNpcBattleWin_Army.getFeats());
                    break;
                // The template reads playerInfo's level, guild code and name, which this case does
                // not assign, so playerInfo has to hold a value before these details arrive.
                case EnumBattleReport.Revenge:
                    GC2GS_RevengeMail_Content revengeMail = new GC2GS_RevengeMail_Content();
                    revengeMail.readPackage(_detailsInfo);
                    coordinate = new Vector2(revengeMail.getPosX(), revengeMail.getPosY());
                    content = string.Format(content, playerInfo.PlayerLvl, TransitionUtil.GetGuildCode(playerInfo.GuildCode), playerInfo.Name);
                    break;
                // mailVersion picks the reader; any version other than 0 or 1 parses nothing but
                // still runs the format below. SetSpyData reads siteId and enemyPlayerBaseInfo, so
                // LoadGroundMapObjectRefObj and the target info must both be set first.
                case EnumBattleReport.ScoutResourcepoint_Success:
                    if (mailVersion == 0)
                    {
                        GC2GS_ScoutResourcepoint_Success_Content scoutResourcepoint_Success = new GC2GS_ScoutResourcepoint_Success_Content();
                        scoutResourcepoint_Success.readPackage(_detailsInfo);
                        SetSpyData(scoutResourcepoint_Success);
                        coordinate = new Vector2(scoutResourcepoint_Success.getTargetX(), scoutResourcepoint_Success.getTargetY());
                    }
                    else if (mailVersion == 1)
                    {
                        GC2GS_ScoutResourcepoint_Success_Content_ver1 scoutResourcepoint_Success = new GC2GS_ScoutResourcepoint_Success_Content_ver1();
                        scoutResourcepoint_Success.readPackage(_detailsInfo);
                        SetSpyData(scoutResourcepoint_Success);
                        coordinate = new Vector2(scoutResourcepoint_Success.getTargetX(), scoutResourcepoint_Success.getTargetY());
                    }
                    // Arguments are the target's level, guild code text, name and the site's
                    // display name; siteType is mapped to MapObjectElement by member name through
                    // Enum.Parse, which throws ArgumentException when no member has that name.
                    content = string.Format(content, enemyPlayerBaseInfo.PlayerLvl, TransitionUtil.GetGuildCode(enemyPlayerBaseInfo.GuildCode), enemyPlayerBaseInfo.Name, GroundMapObjectRef.GetObjectElementName((MapObjectElement)Enum.Parse(typeof(MapObjectElement), siteType.ToString())));
                    break;
                case EnumBattleReport.ScoutResourcepoint_Fail:
                    GC2GS_ScoutResourcepoint_Fail_Content scoutResourcepoint_Fail = new GC2GS_ScoutResourcepoint_Fail_Content();
                    scoutResourcepoint_Fail.readPackage(_detailsInfo);
                    coordinate = new Vector2(scoutResourcepoint_Fail.getTargetX(), scoutResourcepoint_Fail.getTargetY());
                    content = string.Format(content, enemyPlayerBaseInfo.PlayerLvl, TransitionUtil.GetGuildCode(enemyPlayerBaseInfo.GuildCode), enemyPlayerBaseInfo.Name);
                    break;
                // For this kind the constructor already built enemyPlayerBaseInfo from the title,
                // so SetSpyData can write its VipLvl.
                case EnumBattleReport.ScoutTerritory_Success:
                    if (mailVersion == 0)
                    {
                        GC2GS_ScoutTerritory_Success_Content scoutTerritory_Success = new GC2GS_ScoutTerritory_Success_Content();
                        scoutTerritory_Success.readPackage(_detailsInfo);
                        SetSpyData(scoutTerritory_Success);
                        coordinate = new Vector2(scoutTerritory_Success.getTargetX(), scoutTerritory_Success.getTargetY());
                    }
                    else if (mailVersion == 1)
                    {
                        GC2GS_ScoutTerritory_Success_Content_ver1 scoutTerritory_Success = new GC2GS_ScoutTerritory_Success_Content_ver1();
                        scoutTerritory_Success.readPackage(_detailsInfo);
                        SetSpyData(scoutTerritory_Success);
                        coordinate = new Vector2(scoutTerritory_Success.getTargetX(), scoutTerritory_Success.getTargetY());
                    }
                    content = string.Format(content, enemyPlayerBaseInfo.PlayerLvl, TransitionUtil.GetGuildCode(enemyPlayerBaseInfo.GuildCode), enemyPlayerBaseInfo.Name,
                        GroundMapObjectRef.GetObjectElementName((MapObjectElement)Enum.Parse(typeof(MapObjectElement), siteType.ToString())));
                    break;
                // Besides the target's level, guild code and name, the localized name of the item
                // with key 38 fills {3}.
                case EnumBattleReport.ScoutTerritory_Shield_Fail:
                    GC2GS_ScoutTerritory_Shield_Fail_Content scoutTerritory_Shield_Fail = new GC2GS_ScoutTerritory_Shield_Fail_Content();
                    scoutTerritory_Shield_Fail.readPackage(_detailsInfo);
                    Item item = ItemTable.ItemsByKey(38);
                    coordinate = new Vector2(scoutTerritory_Shield_Fail.getTargetX(), scoutTerritory_Shield_Fail.getTargetY());
                    content = string.Format(content, enemyPlayerBaseInfo.PlayerLvl, TransitionUtil.GetGuildCode(enemyPlayerBaseInfo.GuildCode), enemyPlayerBaseInfo.Name, SLGLanguageSqlite.instance.GetLanguage(item.NameKey));
                    break;
                case EnumBattleReport.ScoutTerritory_Transfer_Fail:
                    GC2GS_ScoutTerritory_Transfer_Fail_Content scoutTerritory_Transfer_Fail = new GC2GS_ScoutTerritory_Transfer_Fail_Content();
                    scoutTerritory_Transfer_Fail.readPackage(_detailsInfo);
                    coordinate = new Vector2(scoutTerritory_Transfer_Fail.getTargetX(), scoutTerritory_Transfer_Fail.getTargetY());
                    content = string.Format(content, enemyPlayerBaseInfo.PlayerLvl, TransitionUtil.GetGuildCode(enemyPlayerBaseInfo.GuildCode), enemyPlayerBaseInfo.Name);
                    break;
                // Gold-mine scout failures keep only the coordinate and leave the template
                // unformatted.
                case EnumBattleReport.ScoutGoldMineResourcepoint_Fail:
                    GC2GS_ScoutGoldMineResourcepoint_Fail_Content scoutGoldMineResourcepoint_Fail = new GC2GS_ScoutGoldMineResourcepoint_Fail_Content();
                    scoutGoldMineResourcepoint_Fail.readPackage(_detailsInfo);
                    coordinate = new Vector2(scoutGoldMineResourcepoint_Fail.getTargetX(), scoutGoldMineResourcepoint_Fail.getTargetY());
                    break;
                // The gold-mine reader fills the parallel spy lists, while the content still
                // formats with enemyPlayerBaseInfo and siteType, so both must already be set.
                case EnumBattleReport.ScoutGoldMineResourcepoint_Success:
                    GC2GS_ScoutGoldMineResourcepoint_Success_Content scoutGoldMineResourcepoint_Success = new GC2GS_ScoutGoldMineResourcepoint_Success_Content();
                    scoutGoldMineResourcepoint_Success.readPackage(_detailsInfo);
                    coordinate = new Vector2(scoutGoldMineResourcepoint_Success.getTargetX(), scoutGoldMineResourcepoint_Success.getTargetY());
                    SetSpyData(scoutGoldMineResourcepoint_Success);
                    content = string.Format(content, enemyPlayerBaseInfo.PlayerLvl, TransitionUtil.GetGuildCode(enemyPlayerBaseInfo.GuildCode), enemyPlayerBaseInfo.Name,
                        GroundMapObjectRef.GetObjectElementName((MapObjectElement)Enum.Parse(typeof(MapObjectElement), siteType.ToString())));
                    break;
            }
            // Set after parsing so later GetMailDetails calls return at once with the filled
            // fields.
            isEnter = true;

            // Hands the filled mail to whoever called GetMailDetails; a reply with no pending
            // callback just updates the fields.
            if (_m_MailInfoCallBack != null)
            {
                _m_MailInfoCallBack(this);
            }

            //用完就完了
            _m_MailInfoCallBack = null;


        }

        /// <summary>
        /// Resource-point scout, first layout: resList becomes the site's single resource with the
        /// scouted amount, and both spy lists get exactly one entry for the target's garrison team.
        /// </summary>
        private void SetSpyData(GC2GS_ScoutResourcepoint_Success_Content _content)
        {
            resList.Clear();
            // The site row comes from siteId cast to int; its ResouceType becomes the item id
            // paired with the scouted quantity.
            var mapRes = GrandMapResourceTable.GrandMapResourcesByKey((int)siteId);
            resList.Add(new ItemInfo(mapRes.ResouceType, _content.getQuantity()));
            enemyPlayerBaseInfo.VipLvl = _content.getTargetVipLevel();
            insightLevelDis = 0;
            spyTeamServerData = new List<TeamServerData>();
            spyPlayerBaseInfoList = new List<MailPlayerBaseInfo>();
            TeamServerData teamServerData = new TeamServerData();
            // Mathf.Max clamps negative ordnance and skill ids to 0, e.g. -1 becomes 0; the
            // matching levels are copied unclamped.
            teamServerData.OrdnanceID = Mathf.Max(0, _content.getOrdnanceType());
            teamServerData.OrdnanceLevel = _content.getOrdnanceLvl();
            teamServerData.Power = _content.getPower();
            teamServerData.TeamHaloList = _content.getHalo();
            teamServerData.WarSkillArrangeOne = Mathf.Max(0, _content.getSkillType01());
            teamServerData.WarSkillArrangeOneLevel = _content.getSkillTypeLvl01();
            teamServerData.WarSkillArrangeTwo = Mathf.Max(0, _content.getSkillType02());
            teamServerData.WarSkillArrangeTwoLevel = _content.getSkillTypeLvl02();
            // DefTip holds a key string: "InGarrison" for the target's own team and
            // "InHelpDefense" for allied teams in the territory readers.
            teamServerData.DefTip = "InGarrison";
            spyTeamServerData.Add(teamServerData);
            // Index 0 of both spy lists describes the target, which keeps them aligned for the
            // team views.
            spyPlayerBaseInfoList.Add(enemyPlayerBaseInfo);
            for (int i = 0; i < _content.getGarrisonActors().Count; i++)
            {
                GC2GS_ActorInfo_Mail_Content _data = _content.getGarrisonActors()[i];
                HeroServerData heroServerData = new HeroServerData();
                heroServerData.HeroId = _data.getRefId();
                heroServerData.Level = _data.getLevel();
                heroServerData.RundStage = _data.getGrade();
                heroServerData.ArmyID = _data.getSoldiersType();
                // This layout has only one soldier count per hero, so max and remaining troops are
                // equal, e.g. 500 gives 500 of 500.
                heroServerData.MaxTroop = heroServerData.RemainingSoldier = _data.getSoldiers();
                heroServerData.TeamSlot = _data.getIdxId();
                teamServerData.HeroList.Add(heroServerData);
            }
        }

        /// <summary>
        /// Same steps as the first resource-point layout; the difference is that ver1 actors carry
        /// a separate maximum soldier count.
        /// </summary>
        private void SetSpyData(GC2GS_ScoutResourcepoint_Success_Content_ver1 _content)
        {
            resList.Clear();
            var mapRes = GrandMapResourceTable.GrandMapResourcesByKey((int)siteId);
            resList.Add(new ItemInfo(mapRes.ResouceType, _content.getQuantity()));
            enemyPlayerBaseInfo.VipLvl = _content.getTargetVipLevel();
            insightLevelDis = 0;
            spyTeamServerData = new List<TeamServerData>();
            spyPlayerBaseInfoList = new List<MailPlayerBaseInfo>();
            TeamServerData teamServerData = new TeamServerData();
            teamServerData.OrdnanceID = Mathf.Max(0, _content.getOrdnanceType());
            teamServerData.OrdnanceLevel = _content.getOrdnanceLvl();
            teamServerData.Power = _content.getPower();
            teamServerData.TeamHaloList = _content.getHalo();
            teamServerData.WarSkillArrangeOne = Mathf.Max(0, _content.getSkillType01());
            teamServerData.WarSkillArrangeOneLevel = _content.getSkillTypeLvl01();
            teamServerData.WarSkillArrangeTwo = Mathf.Max(0, _content.getSkillType02());
            teamServerData.WarSkillArrangeTwoLevel = _content.getSkillTypeLvl02();
            teamServerData.DefTip = "InGarrison";
            spyTeamServerData.Add(teamServerData);
            spyPlayerBaseInfoList.Add(enemyPlayerBaseInfo);
            for (int i = 0; i < _content.getGarrisonActors().Count; i++)
            {
                GC2GS_ActorInfo_Mail_Content_ver1 _data = _content.getGarrisonActors()[i];
                HeroServerData heroServerData = new HeroServerData();
                heroServerData.HeroId = _data.getRefId();
                heroServerData.Level = _data.getLevel();
                heroServerData.RundStage = _data.getGrade();
                heroServerData.ArmyID = _data.getSoldiersType();
                // Remaining and maximum troops come apart here, e.g. 320 remaining of 500 maximum.
                heroServerData.RemainingSoldier = _data.getSoldiers();
                heroServerData.MaxTroop = _data.getMaxSoldiers();
                heroServerData.TeamSlot = _data.getIdxId();
                teamServerData.HeroList.Add(heroServerData);
            }
        }

        /// <summary>
        /// Gold-mine scout: one entry is added to goldNumList, spyPlayerBaseInfoList and
        /// spyTeamServerData per collecting team, so index i in all three refers to the same team;
        /// zero teams leaves all three empty.
        /// </summary>
        private void SetSpyData(GC2GS_ScoutGoldMineResourcepoint_Success_Content _content)
        {
            // goldNumList is reused across calls and cleared, while the two spy lists are replaced
            // with new ones.
            if (goldNumList == null)
            {
                goldNumList = new List<int>();
            }
            goldNumList.Clear();
            insightLevelDis = 0;
            spyTeamServerData = new List<TeamServerData>();
            spyPlayerBaseInfoList = new List<MailPlayerBaseInfo>();
            TeamServerData teamServerData = new TeamServerData();
            for (int i = 0; i < _content.getCollectingTeams().Count; i++)
            {
                GC2GS_GoldMineCollectingUserTeams_Content _team = _content.getCollectingTeams()[i];
                goldNumList.Add(_team.getQuantity());
                // Each collecting team carries its own owner's level, guild code, name, VIP level
                // and icon, since the mine can host several players.
                MailPlayerBaseInfo playerBaseInfo = new MailPlayerBaseInfo(_team.getTargetLvl(), _team.getTargetGuildCode(), _team.getTargetName());
                playerBaseInfo.VipLvl = _team.getTargetVipLevel();
                playerBaseInfo.Icon = _team.getTargetIcon();
                spyPlayerBaseInfoList.Add(playerBaseInfo);
                TeamServerData teamData = new TeamServerData();
                teamData.OrdnanceID = Mathf.Max(0, _team.getOrdnanceType());
                teamData.OrdnanceLevel = _team.getOrdnanceLvl();
                teamData.Power = _team.getPower();
                teamData.TeamHaloList = _team.getHalo();
                teamData.WarSkillArrangeOne = Mathf.Max(0, _team.getSkillType01());
                teamData.WarSkillArrangeOneLevel = _team.getSkillTypeLvl01();
                teamData.WarSkillArrangeTwo = Mathf.Max(0, _team.getSkillType02());
                teamData.WarSkillArrangeTwoLevel = _team.getSkillTypeLvl02();
                teamData.DefTip = "InGarrison";
                spyTeamServerData.Add(teamData);
                // These ver1 actors are read with their soldier count only, so max and remaining
                // troops are set equal here.
                for (int j = 0; j < _team.getActors().Count; j++)
                {
                    GC2GS_ActorInfo_Mail_Content_ver1 _data = _team.getActors()[j];
                    HeroServerData heroServerData = new HeroServerData();
                    heroServerData.HeroId = _data.getRefId();
                    heroServerData.Level = _data.getLevel();
                    heroServerData.RundStage = _data.getGrade();
                    heroServerData.ArmyID = _data.getSoldiersType();
                    heroServerData.TeamSlot = _data.getIdxId();
                    heroServerData.MaxTroop = heroServerData.RemainingSoldier = _data.getSoldiers();
                    teamData.HeroList.Add(heroServerData);
                }
            }
        }

        /// <summary>
        /// Territory scout, first layout: resList gets four scouted stock amounts, the target's own
        /// garrison team comes first, and each helper team follows with its owner's info.
        /// insightLevelDis is left as it was.
        /// </summary>
        private void SetSpyData(GC2GS_ScoutTerritory_Success_Content _content)
        {
            resList.Clear();
            // The four quantities are added in the order grain, wood, stone, iron, each paired
            // with a fixed item id.
            resList.Add(new ItemInfo(6, _content.getGrainQuantity()));
            resList.Add(new ItemInfo(3, _content.getWoodQuantity()));
            resList.Add(new ItemInfo(4, _content.getStoneQuantity()));
            resList.Add(new ItemInfo(5, _content.getIronQuantity()));
            enemyPlayerBaseInfo.VipLvl = _content.getTargetVipLevel();
            spyTeamServerData = new List<TeamServerData>();
            spyPlayerBaseInfoList = new List<MailPlayerBaseInfo>();
            TeamServerData teamServerData = new TeamServerData();
            teamServerData.OrdnanceID = Mathf.Max(0, _content.getOrdnanceType());
            teamServerData.OrdnanceLevel = _content.getOrdnanceLvl();
            teamServerData.Power = _content.getPower();
            teamServerData.TeamHaloList = _content.getHalo();
            teamServerData.WarSkillArrangeOne = Mathf.Max(0, _content.getSkillType01());
            teamServerData.WarSkillArrangeOneLevel = _content.getSkillTypeLvl01();
            teamServerData.WarSkillArrangeTwo = Mathf.Max(0, _content.getSkillType02());
            teamServerData.WarSkillArrangeTwoLevel = _content.getSkillTypeLvl02();
            teamServerData.DefTip = "InGarrison";
            spyTeamServerData.Add(teamServerData);
            spyPlayerBaseInfoList.Add(enemyPlayerBaseInfo);
            for (int i = 0; i < _content.getGarrisonActors().Count; i++)
            {
                GC2GS_ActorInfo_Mail_Content _data = _content.getGarrisonActors()[i];
                HeroServerData heroServerData = new HeroServerData();
                heroServerData.HeroId = _data.getRefId();
                heroServerData.Level = _data.getLevel();
                heroServerData.RundStage = _data.getGrade();
                heroServerData.ArmyID = _data.getSoldiersType();
                heroServerData.MaxTroop = heroServerData.RemainingSoldier = _data.getSoldiers();
                heroServerData.TeamSlot = _data.getIdxId();
                teamServerData.HeroList.Add(heroServerData);
            }
            // Helper teams get their own owner info and the "InHelpDefense" tip; each one adds an
            // entry to both spy lists.
            for (int i = 0; i < _content.getHelpGarrisonTeam().Count; i++)
            {
                GC2GS_HelpGarrisonTeam_Content _team = _content.getHelpGarrisonTeam()[i];
                MailPlayerBaseInfo playerBaseInfo = new MailPlayerBaseInfo(_team.getTargetLvl(), _team.getTargetGuildCode(), _team.getTargetName());
                playerBaseInfo.VipLvl = _team.getTargetVipLevel();
                spyPlayerBaseInfoList.Add(playerBaseInfo);
                TeamServerData teamData = new TeamServerData();
                teamData.OrdnanceID = Mathf.Max(0, _team.getOrdnanceType());
                teamData.OrdnanceLevel = _team.getOrdnanceLvl();
                teamData.Power = _team.getPower();
                teamData.TeamHaloList = _team.getHalo();
                teamData.WarSkillArrangeOne = Mathf.Max(0, _team.getSkillType01());
                teamData.WarSkillArrangeOneLevel = _team.getSkillTypeLvl01();
                teamData.WarSkillArrangeTwo = Mathf.Max(0, _team.getSkillType02());
                teamData.WarSkillArrangeTwoLevel = _team.getSkillTypeLvl02();
                teamData.DefTip = "InHelpDefense";
                spyTeamServerData.Add(teamData);
                for (int j = 0; j < _team.getGarrisonActors().Count; j++)
                {
                    GC2GS_ActorInfo_Mail_Content _data = _team.getGarrisonActors()[j];
                    HeroServerData heroServerData = new HeroServerData();
                    heroServerData.HeroId = _data.getRefId();
                    heroServerData.Level = _data.getLevel();
                    heroServerData.RundStage = _data.getGrade();
                    heroServerData.ArmyID = _data.getSoldiersType();
                    heroServerData.TeamSlot = _data.getIdxId();
                    heroServerData.MaxTroop = heroServerData.RemainingSoldier = _data.getSoldiers();
                    teamData.HeroList.Add(heroServerData);
                }
            }
            // An empty own garrison is dropped when helper teams exist, e.g. own power 0 with two
            // helper teams leaves two team entries; with no helpers the empty own team stays so
            // the view shows one team.
            if (spyTeamServerData.Count > 1 && teamServerData.Power == 0)
            {
                spyTeamServerData.Remove(teamServerData);
            }
        }

        /// <summary>
        /// Territory scout, second layout: same steps as the first, plus the insight level gap and
        /// separate maximum soldier counts for every hero.
        /// </summary>
        private void SetSpyData(GC2GS_ScoutTerritory_Success_Content_ver1 _content)
        {
            resList.Clear();
            resList.Add(new ItemInfo(6, _content.getGrainQuantity()));
            resList.Add(new ItemInfo(3, _content.getWoodQuantity()));
            resList.Add(new ItemInfo(4, _content.getStoneQuantity()));
            resList.Add(new ItemInfo(5, _content.getIronQuantity()));
            enemyPlayerBaseInfo.VipLvl = _content.getTargetVipLevel();
            // Target insight level minus own; e.g. 5 and 3 give 2, and a scout with the higher
            // level gets a negative value.
            insightLevelDis = _content.getTargetInsightEyeLvl() - _content.getInsightEyeLvl();
            spyTeamServerData = new List<TeamServerData>();
            spyPlayerBaseInfoList = new List<MailPlayerBaseInfo>();
            TeamServerData teamServerData = new TeamServerData();
            teamServerData.OrdnanceID = Mathf.Max(0, _content.getOrdnanceType());
            teamServerData.OrdnanceLevel = _content.getOrdnanceLvl();
            teamServerData.Power = _content.getPower();
            teamServerData.TeamHaloList = _content.getHalo();
            teamServerData.WarSkillArrangeOne = Mathf.Max(0, _content.getSkillType01());
            teamServerData.WarSkillArrangeOneLevel = _content.getSkillTypeLvl01();
            teamServerData.WarSkillArrangeTwo = Mathf.Max(0, _content.getSkillType02());
            teamServerData.WarSkillArrangeTwoLevel = _content.getSkillTypeLvl02();
            teamServerData.DefTip = "InGarrison";
            spyTeamServerData.Add(teamServerData);
            spyPlayerBaseInfoList.Add(enemyPlayerBaseInfo);
            for (int i = 0; i < _content.getGarrisonActors().Count; i++)
            {
                GC2GS_ActorInfo_Mail_Content_ver1 _data = _content.getGarrisonActors()[i];
                HeroServerData heroServerData = new HeroServerData();
                heroServerData.HeroId = _data.getRefId();
                heroServerData.Level = _data.getLevel();
                heroServerData.RundStage = _data.getGrade();
                heroServerData.ArmyID = _data.getSoldiersType();
                heroServerData.RemainingSoldier = _data.getSoldiers();
                heroServerData.MaxTroop = _data.getMaxSoldiers();
                heroServerData.TeamSlot = _data.getIdxId();
                teamServerData.HeroList.Add(heroServerData);
            }
            for (int i = 0; i < _content.getHelpGarrisonTeam().Count; i++)
            {
                GC2GS_HelpGarrisonTeam_Content_ver1 _team = _content.getHelpGarrisonTeam()[i];
                MailPlayerBaseInfo playerBaseInfo = new MailPlayerBaseInfo(_team.getTargetLvl(), _team.getTargetGuildCode(), _team.getTargetName());
                playerBaseInfo.VipLvl = _team.getTargetVipLevel();
                spyPlayerBaseInfoList.Add(playerBaseInfo);
                TeamServerData teamData = new TeamServerData();
                teamData.OrdnanceID = Mathf.Max(0, _team.getOrdnanceType());
                teamData.OrdnanceLevel = _team.getOrdnanceLvl();
                teamData.Power = _team.getPower();
                teamData.TeamHaloList = _team.getHalo();
                teamData.WarSkillArrangeOne = Mathf.Max(0, _team.getSkillType01());
                teamData.WarSkillArrangeOneLevel = _team.getSkillTypeLvl01();
                teamData.WarSkillArrangeTwo = Mathf.Max(0, _team.getSkillType02());
                teamData.WarSkillArrangeTwoLevel = _team.getSkillTypeLvl02();
                teamData.DefTip = "InHelpDefense";
                spyTeamServerData.Add(teamData);
                for (int j = 0; j < _team.getGarrisonActors().Count; j++)
                {
                    GC2GS_ActorInfo_Mail_Content_ver1 _data = _team.getGarrisonActors()[j];
                    HeroServerData heroServerData = new HeroServerData();
                    heroServerData.HeroId = _data.getRefId();
                    heroServerData.Level = _data.getLevel();
                    heroServerData.RundStage = _data.getGrade();
                    heroServerData.ArmyID = _data.getSoldiersType();
                    heroServerData.TeamSlot = _data.getIdxId();
                    heroServerData.RemainingSoldier = _data.getSoldiers();
                    heroServerData.MaxTroop = _data.getMaxSoldiers();
                    teamData.HeroList.Add(heroServerData);
                }
            }
            if (spyTeamServerData.Count > 1 && teamServerData.Power == 0)
            {
                spyTeamServerData.Remove(teamServerData);
            }
        }

        /// <summary>
        /// Looks up the map object row by the id cast to int and, when found, stores its id, its
        /// element kind and its level for scouting content.
        /// </summary>
        public void LoadGroundMapObjectRefObj(long _resId)
        {
            GroundMapObjectRef refObj = Singleton<WorldMapMgr>.instance.GetGroundMapObjectRef((int)_resId, true);

            if (refObj != null)
            {
                siteId = _resId;
                // The element is converted by its member name, so EnumMapObjectElement needs a
                // member with the same name or Enum.Parse throws.
                siteType = (EnumMapObjectElement)Enum.Parse(typeof(EnumMapObjectElement), refObj.mapObjectElement.ToString());
                siteLv = refObj.level;
            }
            else
            {
                // A missing row only logs an error; siteId, siteType and siteLv keep their earlier
                // values.
                Debug.LogError("邮件类型GC2GS_MarchResourceMail报错,找不到指定资源类型ID : " + _resId);
            }

        }

        /// <summary>
        /// The report kind, cast to sbyte, is the BattleReport key; the localized content keeps its
        /// placeholders for the details callback to fill.
        /// </summary>
        public void LoadBattleReport(EnumBattleReport _type)
        {
            battleReport = BattleReportTable.BattleReportsByKey((sbyte)_type);
            title = SLGLanguageSqlite.instance.GetLanguage(battleReport.MainTitle);
            content = SLGLanguageSqlite.instance.GetLanguage(battleReport.MailContent);
        }

        /// <summary>
        /// Picks the name key from the activity's own sub table for the listed types, using the sub
        /// id as key, and falls back to the type row's name for other types; the result is
        /// localized before returning.
        /// </summary>
        private string GetActivityNameKey(ActivityTypeDoc _doc, int _subID)
        {
            string temp;

            switch (_doc.ActivityType)
            {
                case EnumActivityType.Infernal:
                    ActivityInfernalDoc infernalDoc = ActivityInfernalDocTable.ActivityInfernalDocsByKey(_subID);
                    temp = infernalDoc.Name;
                    break;
                case EnumActivityType.Single:
                    ActivitySingleDoc singleDoc = ActivitySingleDocTable.ActivitySingleDocsByKey(_subID);
                    temp = singleDoc.Name;
                    break;
                case EnumActivityType.Hunt:
                    ActivityHuntDoc huntDoc = ActivityHuntDocTable.ActivityHuntDocsByKey(_subID);
                    temp = huntDoc.Name;
                    break;
                // These four activity kinds share the cycle table, so their sub ids index
                // ActivityCycleDocTable.
                case EnumActivityType.Resource:
                case EnumActivityType.Visit:
                case EnumActivityType.Merit:
                case EnumActivityType.CityOccupy:
                    ActivityCycleDoc cycleDoc = ActivityCycleDocTable.ActivityCycleDocsByKey(_subID);
                    temp = cycleDoc .Name;
                    break;
                case EnumActivityType.PubTask:
                    ActivityPubTaskDoc pubtaskDoc = ActivityPubTaskDocTable.ActivityPubTaskDocsByKey(_subID);
                    temp = pubtaskDoc.Name;
                    break;
                case EnumActivityType.Altar:
                    ActivityAltarDoc DoomGateDoc = ActivityAltarDocTable.ActivityAltarDocsByKey(_subID);
                    temp = DoomGateDoc.Name;
                    break;
                default:
                    temp = _doc.Name;
                    break;
            }
            return SLGLanguageSqlite.instance.GetLanguage(temp);
        }

        /// <summary>
        /// Ranking mail, first layout: the type row's MailRankings picks the report row, and the
        /// activity name is the type row's localized name with no sub-table lookup.
        /// </summary>
        public void SetData(GC2GS_ActivityRankMail _activityRank)
        {
            ActivityTypeDoc typeDoc = ActivityTypeDocTable.ActivityTypeDocsByKey(_activityRank.getActivityId());
            battleReport = BattleReportTable.BattleReportsByKey((sbyte)typeDoc.MailRankings);
            string namekey = SLGLanguageSqlite.instance.getLanguage(typeDoc.Name);
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle, namekey);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, namekey, _activityRank.getRanking());
            activityLevel = _activityRank.getRanking();
            // With two or more rank bounds the stage reads "first ~ second", e.g. 11 and 20 give
            // "11 ~ 20"; otherwise it is the ranking number itself.
            if (_activityRank.getRankInfo().Count > 1)
            {
                activityStage = StringUtil.StringBuild(_activityRank.getRankInfo()[0], " ~ ", _activityRank.getRankInfo()[1]);
            }
            else
            {
                activityStage = activityLevel.ToString();
            }
        }

        /// <summary>
        /// Same as the first ranking layout except the name comes from GetActivityNameKey with the
        /// mail's ref id, so sub activities show their own names.
        /// </summary>
        public void SetData(GC2GS_ActivityRankMailV1 _activityRank)
        {
            ActivityTypeDoc typeDoc = ActivityTypeDocTable.ActivityTypeDocsByKey(_activityRank.getActivityId());
            battleReport = BattleReportTable.BattleReportsByKey((sbyte)typeDoc.MailRankings);
            string namekey = GetActivityNameKey(typeDoc, _activityRank.getRefId());
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle, namekey);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, namekey, _activityRank.getRanking());
            activityLevel = _activityRank.getRanking();
            if (_activityRank.getRankInfo().Count > 1)
            {
                activityStage = StringUtil.StringBuild(_activityRank.getRankInfo()[0], " ~ ", _activityRank.getRankInfo()[1]);
            }
            else
            {
                activityStage = activityLevel.ToString();
            }
        }

        /// <summary>
        /// Score mail: MailStage picks the report row, content receives only the activity name, and
        /// activityLevel stores the rank.
        /// </summary>
        public void SetData(GC2GS_ActivityScoreMail _activityScore)
        {
            ActivityTypeDoc typeDoc = ActivityTypeDocTable.ActivityTypeDocsByKey(_activityScore.getActivityId());
            battleReport = BattleReportTable.BattleReportsByKey((sbyte)typeDoc.MailStage);
            string namekey = SLGLanguageSqlite.instance.getLanguage(typeDoc.Name);
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle, namekey);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, namekey);
            activityLevel = _activityScore.getRank();
        }

        /// <summary>
        /// Score mail with a ref id; the name is resolved per activity type through
        /// GetActivityNameKey.
        /// </summary>
        public void SetData(GC2GS_ActivityScoreMailV1 _activityScore)
        {
            ActivityTypeDoc typeDoc = ActivityTypeDocTable.ActivityTypeDocsByKey(_activityScore.getActivityId());
            battleReport = BattleReportTable.BattleReportsByKey((sbyte)typeDoc.MailStage);
            string namekey = GetActivityNameKey(typeDoc, _activityScore.getRefId());
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle, namekey);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, namekey);
            activityLevel = _activityScore.getRank();
        }

        /// <summary>
        /// Argument mail: the server's argument list is kept in activityArgs, and the reward title
        /// key comes from the type row.
        /// </summary>
        public void SetData(GC2GS_ActivityWithArgsMail _activityWithArgs)
        {
            ActivityTypeDoc typeDoc = ActivityTypeDocTable.ActivityTypeDocsByKey(_activityWithArgs.getActivityId());
            battleReport = BattleReportTable.BattleReportsByKey((sbyte)typeDoc.MailStage);
            string namekey = GetActivityNameKey(typeDoc, _activityWithArgs.getRefId());
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle, namekey);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, namekey);
            activityArgs = _activityWithArgs.getArgs();
            switch (typeDoc.ActivityType)
            {
                case EnumActivityType.Altar:
                    // Altar activities get the localized name inserted at index 0 of the list
                    // returned by getArgs, e.g. ["3"] becomes [name, "3"].
                    activityArgs.Insert(0, namekey);
                    break;
            }
            activityRewardTitle = typeDoc.MailRewardTitle;
        }

        /// <summary>
        /// Gift-shopping mail: the title is set now, but content waits for the buyer's name, which
        /// OnRecvGetOtherBaseInfo fills when a reply with reqUid arrives.
        /// </summary>
        public void SetData(GC2GS_GiftShopingRewardMail _shoppingReward)
        {
            battleReport = BattleReportTable.BattleReportsByKey(51);
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle);
            reqUid = _shoppingReward.getBuyerId();
            reqNameAction = OnRecvGetOtherBaseInfo;

        }

        /// <summary>
        /// Month-gift mail: the reward count fills the content template.
        /// </summary>
        public void SetData(GC2GS_MonthGiftRewardMail _monthGiftReward)
        {
            battleReport = BattleReportTable.BattleReportsByKey(52);
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, _monthGiftReward.getRewardCount());
        }

        /// <summary>
        /// First-hit mail: the monster's level and localized name fill the content, and the monster
        /// row is returned to the caller.
        /// </summary>
        public GrandMapMonster SetData(GC2GS_FirstHitSomeMonsterMail _hitSomeMonster)
        {
            battleReport = BattleReportTable.BattleReportsByKey(53);
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle);
            GrandMapMonster monster = GrandMapMonsterTable.GrandMapMonstersByKey(_hitSomeMonster.getMonsterId());
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, monster.Level, SLGLanguageSqlite.instance.getLanguage(monster.NameKey));
            return monster;
        }

        /// <summary>
        /// Reply handler for another player's base info; the object is cast straight to
        /// PlayerBaseInfo.
        /// </summary>
        private void OnRecvGetOtherBaseInfo(object _obj)
        {
            PlayerBaseInfo playerBaseInfo = (PlayerBaseInfo)_obj;
            // Replies for other players are ignored; a match fills the buyer name, then clears
            // reqUid, the message registration and reqNameAction so later replies change nothing.
            if (playerBaseInfo.uid == reqUid)
            {
                content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, playerBaseInfo.name);
                reqUid = -1;
                SlgMsgSend.UnregisterMsg(SlgMsgType.GET_OTHERPLAYER_INFO, OnRecvGetOtherBaseInfo);
                reqNameAction = null;
            }
        }

        /// <summary>
        /// First call stores the callback and requests the detail bytes for sId, with
        /// GetMailDetailsCallBack as the reply handler; once isEnter is true the callback runs at
        /// once with the filled mail.
        /// </summary>
        public void GetMailDetails(Action<MailInfo> _CallBack)
        {
            if (isEnter == false)
            {
                _m_MailInfoCallBack = _CallBack;
                // The stored callback is a single field, so only the callback from the latest call
                // before the reply is invoked.
                Singleton<MailMgr>.instance.GetBattleDetail(sId, GetMailDetailsCallBack);
            }
            else
            {
                if (_CallBack != null)
                {
                    _CallBack(this);
                }

                _CallBack = null;
            }
        }

        /// <summary>
        /// Resolves a city fight's city and grid into a display name and also sets coordinate from
        /// the grid index.
        /// </summary>
        private string GetWorldCityName(GC2GS_HitCityFightMail _fightReport)
        {
            string result = string.Empty;
            // An unknown city id only logs an error and returns string.Empty, leaving coordinate
            // unchanged.
            if (Singleton<WorldMapCityMgr>.instance.WorldCityDic.ContainsKey(_fightReport.getCityId()) == false)
            {
                Debug.LogError("找不到城市Id为：" + _fightReport.getCityId());
            }
            else
            {
                WorldCityInfo city = Singleton<WorldMapCityMgr>.instance.WorldCityDic[_fightReport.getCityId()];

                coordinate = Singleton<WorldMapCityMgr>.instance.GridIDToVector(city, _fightReport.getGridIdx());

                string cityName = SLGLanguageSqlite.instance.getLanguage(city.refData.Name);
                // The grid name key is built from the city's Occupy value and the grid index, e.g.
                // Occupy 2 and grid 5 give "GridName_2_5"; the city and grid names are joined with
                // no separator.
                string gridName = SLGLanguageSqlite.instance.getLanguage(StringUtil.StringBuild("GridName_", city.refData.Occupy, "_", _fightReport.getGridIdx()));
                result = StringUtil.StringBuild(cityName, gridName);
            }
            return result;
        }

        /// <summary>
        /// Decodes battle outline bytes in two formats: first as a compressed string for the battle
        /// report deserializer, then, if that yields null, as a compressed US2FS_MailDataRecord
        /// package.
        /// </summary>
        private MailDataRecord GetMailDataRecord(byte[] _reportInfo)
        {
            string compressMailStr = SLGBattle.Services.ZipService.DecompressString(_reportInfo);
            SLGBattle.Services battleservice = new SLGBattle.Services(null, 0L);
            MailDataRecord mailDataRecord = battleservice.battleReportService.DeserializeTeamData(compressMailStr, null);
            // A null from the string deserializer selects the binary package path; the same input
            // bytes are decompressed again as raw bytes.
            if (mailDataRecord == null)
            {
                byte[] mailRecord = SLGBattle.Services.ZipService.Decompress(_reportInfo);
                US2FS_MailDataRecord uS2FS_MailDataRecord = new US2FS_MailDataRecord();
                uS2FS_MailDataRecord.readPackage(mailRecord);

                MailDataRecord data = new MailDataRecord();
                data.InitBySerializableStruct(uS2FS_MailDataRecord);
                return data;
            }

            return mailDataRecord;
        }

        /// <summary>
        /// Rank mail: the sub type picks one of two fixed report rows, and the localized rank name
        /// fills the content template.
        /// </summary>
        public void SetData(GC2GS_RankUpAwardMail _rankUpAward)
        {
            switch ((SysMailSubType)mailInfoType)
            {
                case SysMailSubType.RewardRankUp:     //晋升邮件
                    battleReport = BattleReportTable.BattleReportsByKey(54);
                    break;
                case SysMailSubType.MilitaryRankDayReward://每日军衔俸禄
                    battleReport = BattleReportTable.BattleReportsByKey(55);
                    break;
                // Any other sub type logs an error and returns before the title and content are
                // touched.
                default:
                    Debug.LogError(StringUtil.StringBuild("解析军衔相关邮件出错，类型不匹配！ 当前为", (SysMailSubType)mailInfoType));
                    return;
            }
            title = SLGLanguageSqlite.instance.getLanguage(battleReport.MainTitle);
            MilitaryRankDoc militaryRank = MilitaryRankDocTable.MilitaryRankDocsByKey(_rankUpAward.getRank());
            string militaryRankName = SLGLanguageSqlite.instance.getLanguage(militaryRank.RankName);
            content = SLGLanguageSqlite.instance.getLanguage(battleReport.MailContent, militaryRankName);
        }

        /// <summary>
        /// Plain letters use the server string as content with no language lookup; GetCoordinate
        /// can then scan it.
        /// </summary>
        public void SetData(GC2GS_StrContent _letter)
        {
            content = _letter.getStr();
        }

        /// <summary>
        /// Null or empty input gives an empty array; other strings are encoded as UTF-8.
        /// </summary>
        public static byte[] GetBytes(string str)
        {
            if (string.IsNullOrEmpty(str)) { return new byte[0]; }
            return System.Text.Encoding.UTF8.GetBytes(str.ToCharArray());
        }

        /// <summary>
        /// Reverse of GetBytes: null or empty bytes give string.Empty, other bytes are decoded as
        /// UTF-8.
        /// </summary>
        public static string GetString(byte[] bytes)
        {
            if (bytes == null || bytes.Length == 0) { return string.Empty; }
            return System.Text.Encoding.UTF8.GetString(bytes);
        }

        /// <summary>
        /// Finds the first x,y pair in a letter, stores it in targetCoordinate and wraps it in the
        /// coordinate colour markers. It returns early for non-letters, for empty content, and once
        /// a pair was found, since targetCoordinate.x is then no longer -1.
        /// </summary>
        public void GetCoordinate()
        {
            if (mailMainType != MailMainType.Letter
                || targetCoordinate.x != -1
                || string.IsNullOrEmpty(content))
            {
                return;
            }
            // Pattern: optional X or x, optional ASCII or full-width colon, one to three digits,
            // at most one whitespace, a comma (ASCII, full-width, or the '|' the class also
            // lists), then the same for Y; a non-digit or the text edge on both sides stops longer
            // numbers from being cut.
            string pattern = "(^|\\D)(X|x)?(:|：)?([0-9]{1,3})\\s{0,1}[,|，]\\s{0,1}(Y|y)?(:|：)?([0-9]{1,3})(\\D|$)";
            Match match = Regex.Match(content, pattern);
            if (match.Success)
            {
                // The second match drops the boundary characters; e.g. "go to X:123,Y:45 now"
                // gives "X:123,Y:45".
                Match cut = Regex.Match(match.Value, "(X|x)?(:|：)?([0-9]{1,3})\\s{0,1}[,|，]\\s{0,1}(Y|y)?(:|：)?([0-9]{1,3})");
                if (cut.Success)
                {
                    // The numbers are pulled from the cut text in order; for "X:123,Y:45" the
                    // target becomes (123, 45).
                    System.Text.RegularExpressions.MatchCollection coordinates = Regex.Matches(cut.Value, "([0-9]{1,3})");
                    if (coordinates.Count >= 2)
                    {
                        hasCoordinate = true;
                        targetCoordinate = new Vector2(int.Parse(coordinates[0].Value), int.Parse(coordinates[1].Value));
                    }
                    // Position of the cut text in the content, used to look at the characters just
                    // before and after it.
                    int index = content.IndexOf(cut.Value);
                    string fStr = string.Empty;
                    // When an opening bracket, ASCII or full-width, sits just before the pair, it
                    // is escaped and added to the replace pattern so it is replaced along with the
                    // pair.
                    bool hasfStr = index == 0 || (content[index - 1] != '(' && content[index - 1] != '（');
                    if (!hasfStr && index != 0)
                    {
                        fStr = StringUtil.StringBuild("\\", content[index - 1]);
                    }
                    index += cut.Value.Length;
                    string lStr = string.Empty;
                    // Same check for a closing bracket right after the pair, with the text end
                    // counted as no bracket.
                    bool haslStr = index >= content.Length || (content[index] != ')' && content[index] != '）');
                    if (!haslStr && index < content.Length)
                    {
                        lStr = StringUtil.StringBuild("\\", content[index]);
                    }
                    // The pattern is the optional escaped bracket, the cut text and the optional
                    // closing bracket; e.g. "(12,34)" matches with both brackets, so the output
                    // does not show doubled brackets.
                    Regex reg = new Regex(StringUtil.StringBuild(fStr, cut.Value, lStr));
                    // Replacement text is the colour start marker, the pair inside ASCII brackets,
                    // and the colour end marker.
                    string result = StringUtil.StringBuild(DmConstant.DmColorStringCoordinate
                              , "(", cut.Value, ")"
                              , DmConstant.DmColorEnd);
                    // Only the first occurrence is replaced, so a pair repeated later in the
                    // letter keeps its plain text.
                    content = reg.Replace(content, result, 1);
                }
            }
        }
    }
}
