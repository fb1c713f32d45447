/*
 * Holds client-side data for objects on the world map and manages the notice shown before play.
 * ResourceInfo, MarchInfo and the garrison classes copy fields from GC2GS server messages, and the
 * resource and march types also read table data and world-map managers while they load. MarchInfo
 * can also be built locally by ShowMarch, which places a simulated march object under the march
 * root. NoticeMgr parses the before-game notice JSON the first time it is read and keeps the
 * result until clear is called. NoticeInfo turns one JSON notice item into times, a title and
 * content.
 */
using System;
using UnityEngine;
using GC2GS.p005_WorldCityOp;
using System.Collections.Generic;
using SLGGame.RefData;
using GarvaFen;
using DG.Tweening;
using LitJson;
using Object = UnityEngine.Object;

namespace SLGGame
{
    /// <summary>
    /// Plain holder for one monster on the grand map; none of its properties check or convert the
    /// values they store.
    /// </summary>
    public class MonsterInfo
    {
        private long Id;

        private int refId;

        public long ID
        {
            get
            {
                return Id;
            }
            set
            {
                Id = value;
            }
        }

        public int RefId
        {
            get
            {
                return refId;
            }
            set
            {
                refId = value;
            }
        }


        private int state;

        public int State
        {
            get 
            {
                return state;
            }
            set 
            {
                state = value;
            }
        }


        private Vector2 pos;

        public Vector2 Pos
        {
            get
            {
                return pos;
            }
            set
            {
                pos = value;
            }
        }


        private int remainNum;

        public int RemainNum
        {
            get 
            { 
                return remainNum; 
            }
            set
            {
                remainNum = value;
            }
        }


        private RefData.GrandMapMonster _monsterRef;

        public RefData.GrandMapMonster MonsterRef
        {
            get
            {
                return _monsterRef;
            }
            set
            {
                _monsterRef = value;
            }
        }
    }

    /// <summary>
    /// Client view of a resource tile or gold mine. ID and RefId have no public setters, so only
    /// the SetData overloads and SetSimulateDate can change them.
    /// </summary>
    public class ResourceInfo
    {
        private long id;

        private int refId;

        private int state;

        private Vector2 pos;

        private float collectNum;

        private float store;

        private int belong;

        private RefData.GrandMapResource sourceRef;

        private string userName;

        /// <summary>
        /// The three server overloads copy this flag from the message, and SetSimulateDate clears
        /// it.
        /// </summary>
        public bool beSpied;

        /// <summary>
        /// Copied from the table row's Speed each time sourceRef is looked up.
        /// </summary>
        public float speed;

        public MarchInfo marchInfo;//行军过来的

        /// <summary>
        /// Sets state to 0 on purpose, although an int field already starts at 0.
        /// </summary>
        public ResourceInfo()
        {
            state = 0;
        }

        public long ID
        {
            get
            {
                return id;
            }
        }

        public int RefId 
        {
            get
            {
                return refId;
            }
        }

        public int State
        {
            get 
            {
                return state;
            }
            set 
            {
                state = value;
            }
        }

        public Vector2 Pos
        {
            get
            {
                return pos;
            }
            set
            {
                pos = value;
            }
        }

        public float CollectNum
        {
            get
            {
                return collectNum;
            }
            set
            {
                collectNum = value;
            }
        }

        public float Store 
        {
            get 
            { 
                return store; 
            }
            set 
            {
                store = value;
            }
        }

        public int Belong 
        {
            get 
            {
                return belong;
            }
            set 
            {
                belong = value;
            }
        }

        public string UserName
        {
            set
            {
                userName = value;
            }
            get 
            { 
                return userName; 
            }
        }

        public RefData.GrandMapResource SourceRef 
        {
            get 
            {
                return sourceRef;
            }
            set 
            {
                sourceRef = value;
            }
        }

        public long guildID;

        public string guildCode;

        public string guildName;

        public string guildFlag;

        /// <summary>
        /// Fills every identity field from a tile block entry. The order matters because sourceRef
        /// must be looked up before Speed is read, and pos must be set before the belong and march
        /// lookups that take it.
        /// </summary>
        public void SetData(GC2GS.GC2GS_WorldCityResourceInfo _info)//区块信息得到
        {
            id = _info.getRid();
            refId = _info.getRItemId();
            pos = new Vector2(_info.getPosX(), _info.getPosY());
            store = _info.getRemainValue();
            sourceRef = RefData.GrandMapResourceTable.GrandMapResourcesByKey(refId);

            // Belong comes from WorldMapMgr using the tile position, not from the message.
            belong = WorldMapMgr.instance.GetGroundMapBelong(pos);
            speed = sourceRef.Speed;
            marchInfo = WorldMapResource.instance.GetResPlayerID((int)pos.x, (int)pos.y);

            beSpied = _info.getBeSpied();
            // A plain tile message has no collector or guild data, so the count and guild id are
            // reset to 0. guildCode, guildName and guildFlag are not touched by this overload.
            collectNum = 0;
            guildID = 0;
        }

        /// <summary>
        /// Does the same as the tile overload, then fills the collecting team count and the four
        /// guild fields from the gold-mine message.
        /// </summary>
        public void SetData(GC2GS.GC2GS_WorldCityGoldMineInfo _info)//金矿信息得到
        {
            id = _info.getRid();
            refId = _info.getRItemId();
            pos = new Vector2(_info.getPosX(), _info.getPosY());
            store = _info.getRemainValue();
            sourceRef = RefData.GrandMapResourceTable.GrandMapResourcesByKey(refId);

            belong = WorldMapMgr.instance.GetGroundMapBelong(pos);
            speed = sourceRef.Speed;
            marchInfo = WorldMapResource.instance.GetResPlayerID((int)pos.x, (int)pos.y);

            beSpied = _info.getBeSpied();
            // The team count is an int in the message and is stored in the float collectNum.
            collectNum = _info.getCollectingUserTeamCount();

            guildID = _info.getGuildId();
            guildCode = _info.getGuildCode();
            guildName = _info.getGuildName();
            guildFlag = _info.getGuildFlag();
        }

        /// <summary>
        /// Refreshes only the changing gold-mine state. id, refId, pos, sourceRef, speed, belong
        /// and marchInfo keep whatever an earlier SetData or SetSimulateDate wrote, so call one of
        /// those first if the caller needs them.
        /// </summary>
        public void SetData(GC2GS_005_055_GetWorldGoldMineInfoRes _info)//金矿信息得到
        {
            store = _info.getRemainValue();

            beSpied = _info.getBeSpied();
            collectNum = _info.getCollectingUserTeamCount();

            guildID = _info.getGuildId();
            guildCode = _info.getGuildCode();
            guildName = _info.getGuildName();
            guildFlag = _info.getGuildFlag();
        }

        /// <summary>
        /// Builds a fake resource from GeneralTable guide values without any server data. belong,
        /// collectNum and the guild fields are left as they were.
        /// </summary>
        public void SetSimulateDate()
        {
            // The fixed id 99999999 and the position (-1,-1) from Vector2.one * -1 mark this entry
            // as simulated.
            id = 99999999;
            refId = GeneralTable.Instance.GuideGrandMapResourceId;
            pos = Vector2.one * -1;
            sourceRef = RefData.GrandMapResourceTable.GrandMapResourcesByKey(refId);
            speed = sourceRef.Speed;
            store = GeneralTable.Instance.GuideGrandMapResourceNum;
            marchInfo = null;
            beSpied = false;
        }
    }

    /// <summary>
    /// Converts a server garrison entry into plain fields plus a private list of actor records.
    /// </summary>
    public class GarrisonUserInfo
    {
        public long uid;
        public string name;
        public long power;
        private List<GarrisonActorInfo> garrisonTeam;

        public GarrisonUserInfo(GC2GS.GC2GS_GarrisonUserInfo _info)
        {
            uid = _info.getUid();
            name = _info.getName();
            power = _info.getPower();
            garrisonTeam = new List<GarrisonActorInfo>();
            // Keeps the server order, with one GarrisonActorInfo per entry. getGarrisonTeam() is
            // called again on each pass and for each element.
            for (int i = 0; i < _info.getGarrisonTeam().Count; i++)
            {
                var teamInfo = new GarrisonActorInfo(_info.getGarrisonTeam()[i]);

                garrisonTeam.Add(teamInfo);
            }
        }
    }

    /// <summary>
    /// Copies one garrisoned actor's fields from the server message without changing them.
    /// </summary>
    public class GarrisonActorInfo
    {
        public int actorItemId;
        public int starLevel;
        public int level;
        public int grade;
        public int soldiers;
        public int pos;

        public GarrisonActorInfo(GC2GS.GC2GS_GarrisonActorInfo _info)
        {
            actorItemId = _info.getActorItemId();
            starLevel = _info.getStarLevel();
            level = _info.getLevel();
            grade = _info.getGrade();
            soldiers = _info.getSoldiers();
            pos = _info.getPos();
        }
    }

    /// <summary>
    /// Describes one march stage: the home city, the target, where and when the current stage
    /// started, and the stage speed in client units.
    /// </summary>
    public class MarchInfo
    {
        public long uid;
        public int teamId;
        public int cityX;
        public int cityY;
        public int targetX;
        public int targetY;
        public int stageType;
        public float stageSpeed;
        public int stageStartTm;
        public int stageStartX;
        public int stageStartY;
        public int marchType;
        public int acceleCount;
        public long guildID;
        public bool isSimulate;
        public int fightResult;

        /// <summary>
        /// The speed goes through TransitionUtil.MarchingSToC so that it is in client units; every
        /// other field is copied as sent.
        /// </summary>
        public MarchInfo(GC2GS.GC2GS_WorldCityMarchInfo _info)
        {
            uid = _info.getUid();
            teamId = _info.getTeamId();
            cityX = _info.getCityX();
            cityY = _info.getCityY();
            targetX = _info.getTargetX();
            targetY = _info.getTargetY();
            stageType = _info.getStageType();
            stageSpeed = TransitionUtil.MarchingSToC(_info.getStageSpeed());
            stageStartTm = _info.getStageStartTm();
            stageStartX = _info.getStageStartX();
            stageStartY = _info.getStageStartY();
            marchType = _info.getMarchType();
            acceleCount = _info.getAcceleCount();
            guildID = _info.getGuildId();
            fightResult = _info.getFightResult();
            isSimulate = false;
        }

        /// <summary>
        /// Fills the same fields from the player's own march message. This message has no guild id,
        /// so guildID stays 0.
        /// </summary>
        public MarchInfo(GC2GS.GC2GS_MyWorldMarchInfo _info)
        {
            uid = _info.getUid();
            teamId = _info.getTeamId();
            cityX = _info.getCityX();
            cityY = _info.getCityY();
            targetX = _info.getTargetX();
            targetY = _info.getTargetY();
            stageType = _info.getStageType();
            stageSpeed = TransitionUtil.MarchingSToC(_info.getStageSpeed());
            stageStartTm = _info.getStageStartTm();
            stageStartX = _info.getStageStartX();
            stageStartY = _info.getStageStartY();
            marchType = _info.getMarchType();
            acceleCount = _info.getAcceleCount();
            fightResult = _info.getFightResult();
            isSimulate = false;
        }

        /// <summary>
        /// Used by ShowMarch, which sets each field by hand afterwards.
        /// </summary>
        public MarchInfo()
        {

        }

        /// <summary>
        /// 计算剩余行军达到目的地需要的时间
        /// </summary>
        /// <returns></returns>
        public int GetNeetTime()
        {
            Vector2 vCity = new Vector2(cityX, cityY);
            Vector2 vTarget = new Vector2(targetX, targetY);
            // stageType 1 is the outbound leg, from the stage start to the target. Every other
            // stage type is timed from the stage start back to the city.
            Vector2 vEnd = stageType == 1 ? vTarget : vCity;
            // For both legs the distance is measured from where the current stage began.
            Vector2 vStart = new Vector2(stageStartX, stageStartY);

            Vector2 distance = vEnd - vStart;

            // Divides the distance by stageSpeed and rounds up. For example, stageType 1 from
            // (0,0) to a target at (3,4) at speed 2 gives 5 / 2 = 2.5, so the result is 3.
            // stageSpeed must be non-zero for the result to mean anything.
            int needtime = Mathf.CeilToInt(distance.magnitude / stageSpeed);

            return needtime;
        }

        /// <summary>
        /// Builds a simulated march and, when the pool returns an object, starts it and puts it
        /// under MarchRoot. The info is returned either way, so callers get it even if nothing is
        /// shown.
        /// </summary>
        public static MarchInfo ShowMarch(Vector2 _start, Vector2 _end, bool _isTutorial = false, bool _isGuild = true)
        {
            MarchInfo _marchInfo = new MarchInfo();
            // Uses the fixed uid 123 and pool key (123, 0) for every simulated march.
            _marchInfo.uid = 123;
            // The city is _end and the target and stage start are both _start. With stageType 4,
            // GetNeetTime therefore measures the trip from _start to _end.
            _marchInfo.cityX = (int)_end.x;
            _marchInfo.cityY = (int)_end.y;
            _marchInfo.targetX = (int)_start.x;
            _marchInfo.targetY = (int)_start.y;
            _marchInfo.stageStartX = (int)_start.x;
            _marchInfo.stageStartY = (int)_start.y;
            _marchInfo.stageType = 4;
            _marchInfo.marchType = 5;
            _marchInfo.stageSpeed = 0.35f;
            if (!_isGuild)
            {
                // A non-guild march gets a speed of one third of the GetDistance result, so the
                // same distance divided by that speed comes to 3.
                _marchInfo.stageSpeed = WorldMapResource.instance.GetDistance(_start, _end) / 3;
            }

            _marchInfo.stageStartTm = 0;
            _marchInfo.isSimulate = true;

            var _marchMono = MarchingPathCacheMgr.instance.popItem(_marchInfo.uid, 0);
            if (_marchMono != null)
            {
                var _pathMono = _marchMono.GetComponent<MarchingPathMono>();

                // The tutorial path hands the guild flag to InitSimulateInfo. Otherwise
                // SimulateMarch gets only the march info.
                if (_isTutorial)
                {
                    _pathMono.InitSimulateInfo(_marchInfo, _isGuild);
                }
                else
                {
                    _pathMono.SimulateMarch(_marchInfo);
                }

                // The parent is set after initialisation and before activation, so the object
                // turns on already under MarchRoot.
                _marchMono.transform.parent = GarvaFen.ALCommon.GetObjectByName("MarchRoot").transform;
                _marchMono.SetActive(true);
            }

            return _marchInfo;
        }
    }

    /// <summary>
    /// Adds collection figures and a team number to the base player info and has no behaviour of
    /// its own.
    /// </summary>
    public class ResPlayerInfo : PlayerBaseInfo
    {
        public int collectSpeed;
        public int collectRes;
        public int collectLimit;
        public int team;
    }

    /// <summary>
    /// Singleton that keeps the before-game notice and an after-game notice list, with init flags
    /// that make the first read trigger parsing.
    /// </summary>
    public class NoticeMgr : LANRARIASingleton<NoticeMgr>
    {
        /// <summary>
        /// 游戏前公告数据
        /// </summary>
        private NoticeInfo _m_niBeforeNotice = null;

        /// <summary>
        /// 游戏后公告数据链表
        /// </summary>
        private List<NoticeInfo> _m_niAfterNotice = new List<NoticeInfo>();

        /// <summary>
        /// 数据是否初始化了
        /// </summary>
        private bool _m_bInitBeforeNotice = false;

        /// <summary>
        /// 数据是否初始化了
        /// </summary>
        private bool _m_bInitAfterNotice = false;
        /// <summary>
        /// Empties the after list, drops the before notice and resets both flags, so the next read
        /// of beforeNotice parses the source message again.
        /// </summary>
        public void clear()
        {
            if (_m_niAfterNotice != null)
            {
                _m_niAfterNotice.Clear();
            }
            _m_niBeforeNotice = null;
            _m_bInitBeforeNotice = false;
            _m_bInitAfterNotice = false;
        }

        /// <summary>
        /// 游戏前公告
        /// </summary>
        public NoticeInfo beforeNotice
        {
            // Parsing happens once per clear. The flag is set even when nothing is parsed, so an
            // empty message keeps returning null without being parsed again.
            get
            {
                if (!_m_bInitBeforeNotice)
                {
                    analysisGameBeforeNotice();
                }
                return _m_niBeforeNotice;
            }
        }

        /// <summary>
        /// 是否有游戏前公告
        /// </summary>
        public bool hasBeforeNotice
        {
            get
            {
                // A notice counts only when it exists, has content and the current local time is
                // inside its window.
                if (beforeNotice == null)
                {
                    return false;
                }
                if (beforeNotice.content == null)
                {
                    return false;
                }
                // The window includes beginTime and excludes endTime. If endTime is missing it
                // stays DateTime.MinValue, and the check always returns false.
                if (DateTime.Now < beforeNotice.beginTime || DateTime.Now >= beforeNotice.endTime)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 游戏后公告个数
        /// </summary>
        public int afterNoticeCount
        {
            get
            {
                return _m_niAfterNotice.Count;
            }
        }

        /// <summary>
        /// 是否已经初始化了
        /// </summary>
        public bool isInitAfterNotice
        {
            get
            {
                return _m_bInitAfterNotice;
            }
        }

        /// <summary>
        /// 根据索引游戏后公告
        /// </summary>
        /// <param name="_index"></param>
        /// <returns></returns>
        public NoticeInfo getAfterNoticeByIndex(int _index)
        {
            // Triggers the before-notice parse and not the after-notice one. Out-of-range indexes,
            // including any index when the list is empty, return null.
            if (!_m_bInitBeforeNotice)
            {
                analysisGameBeforeNotice();
            }

            if (_index < 0 || _index >= _m_niAfterNotice.Count)
            {
                return null;
            }
            return _m_niAfterNotice[_index];
        }

        /// <summary>
        /// 分析游戏前公告
        /// </summary>
        private void analysisGameBeforeNotice()
        {
            // The flag is set before parsing, so an empty message, or a parse that throws, is not
            // retried until clear is called.
            _m_bInitBeforeNotice = true;
            string _strGameBeforeNoticeMsg = LANRARIAGameBeforeNoticeMgr.instance.gameBeforeNoticeMsg;
            if (string.IsNullOrEmpty(_strGameBeforeNoticeMsg))
            {
                return;
            }

            // The message is expected to be a JSON array, and only its first element is used as
            // the notice.
            JsonData _jsonGameBeforeNoticeRoot = JsonMapper.ToObject(_strGameBeforeNoticeMsg);
            JsonData _jsonNoticeItem = null;
            if (_jsonGameBeforeNoticeRoot.Count > 0)
            {
                _jsonNoticeItem = _jsonGameBeforeNoticeRoot[0];
            }

            if (_jsonNoticeItem == null)
            {
                Debug.Log("暂时没有游戏前公告数据");
                return;
            }
            _m_niBeforeNotice = new NoticeInfo();
            //根据json数据创立游戏前公告对象
            _m_niBeforeNotice.SetData(_jsonNoticeItem);
        }

        /// <summary>
        /// 分析游戏后公告
        /// </summary>
        private void analysisGameAfterNotice()
        {
            _m_bInitAfterNotice = true;
        }
    }

    /// <summary>
    /// One notice built from JSON. Keys that are missing leave beginTime and endTime at
    /// DateTime.MinValue and title and content at null.
    /// </summary>
    public class NoticeInfo
    {
        public DateTime beginTime; // 接收时间
        public DateTime endTime; // 过期时间
        public string title; // 标题
        public NoticeContent content; // 内容

        /// <summary>
        /// 根据json设置数据
        /// </summary>
        /// <param name="_data"></param>
        public void SetData(JsonData _data)
        {
            if (_data.Keys.Contains("beginTime") && _data["beginTime"] != null)
            {
                // The times must match yyyy-MM-dd HH:mm:ss exactly. Any other text makes
                // ParseExact throw a FormatException, and that stops SetData.
                beginTime = DateTime.ParseExact(_data["beginTime"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
            } if (_data.Keys.Contains("endTime") && _data["endTime"] != null)
            {
                endTime = DateTime.ParseExact(_data["endTime"].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.CurrentCulture);
            } if (_data.Keys.Contains("title") && _data["title"] != null)
            {
                title = _data["title"].ToString();
            }
            // If noticeList is empty or its first element is null, the method returns early and
            // content stays null, which hasBeforeNotice treats as no notice.
            if (_data.Keys.Contains("noticeList") && _data["noticeList"] != null)
            {
                JsonData _contents = _data["noticeList"];
                if (_contents == null || _contents.Count == 0)
                {
                    return;
                }
                //目前最多就一个数据，固拿一个
                _contents = _contents[0];
                if (_contents == null)
                {
                    return;
                }

                //设置内容
                content = new NoticeContent(_contents);
            }
        }
    }
}
