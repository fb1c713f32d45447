/*
 * Defines three messages of one binary protocol, each of which can size, write and read its own
 * body through an ALProtocolBuf. A full package is two header bytes, the main order then the sub
 * order, followed by the body that PutUnzipBuf writes. makePackage writes the body alone, and
 * readPackage decodes a body with ReadUnzipBuf. Two classes have an empty body, so their packages
 * are only the header. The third class shares orders 1 and 2 with one of the empty ones and
 * carries a large snapshot of ints, strings, two flags and eleven counted lists; its GetBufSize,
 * PutUnzipBuf and ReadUnzipBuf must list the same fields in the same order, because the buffer is
 * sized in advance and reads are purely positional.
 */
using System.Collections.Generic;

namespace GC2GS.p001_BasicOp
{
    /// <summary>
    /// Message with main order 1 and sub order 2 and no body fields, so its full package is the two
    /// header bytes alone.
    /// </summary>
    public class GC2GS_001_002_GetMyUserInfo : ALBasicProtocolPack._IALProtocolStructure
    {
        public GC2GS_001_002_GetMyUserInfo()
        {
        }

        public byte getMainOrder()
        {
            return 1;
        }

        public byte getSubOrder()
        {
            return 2;
        }

        /// <summary>
        /// The body is zero bytes because ReadUnzipBuf and PutUnzipBuf read and write nothing.
        /// </summary>
        public int GetBufSize()
        {
            int num = 0;
            return num;
        }

        /// <summary>
        /// Two bytes, for the main and sub order that makeFullPackage writes ahead of the empty
        /// body.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int num = 2;
            return num;
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
        }

        /// <summary>
        /// Allocates the body size plus 2 for the header, writes main order 1 and sub order 2, then
        /// the body; here the body is empty, so only the two header bytes are written.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(1);
            aLProtocolBuf.put(2);
            PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }

        /// <summary>
        /// Writes the same header and body into a buffer the caller supplies and must size; if the
        /// buffer is null, nothing is written and no error is raised.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf != null)
            {
                _recBuf.put(1);
                _recBuf.put(2);
                PutUnzipBuf(_recBuf);
            }
        }

        /// <summary>
        /// Writes the body with no header bytes, so nothing in the output names the message type;
        /// for this class the result holds no data.
        /// </summary>
        public byte[] makePackage()
        {
            int size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
            PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }

        /// <summary>
        /// Wraps the bytes and hands them straight to ReadUnzipBuf with no header step; since this
        /// body is empty, nothing is consumed.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(aLProtocolBuf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    /// <summary>
    /// Message sharing main order 1 and sub order 2 with the empty class above, carrying a player
    /// snapshot that PutUnzipBuf writes and ReadUnzipBuf reads back field by field. Scalars are
    /// 4-byte ints, except guildId (8 bytes) and the two bool flags (1 byte each). Strings go
    /// through the ALProtocolBuf string helpers, and each list is written as a short count followed
    /// by its entries.
    /// </summary>
    public class GC2GS_001_002_GetMyUserInfoRes : ALBasicProtocolPack._IALProtocolStructure
    {
        /// <summary>
        /// The fields are declared in a different order from the wire order; for example,
        /// latestLogoutTime is declared after posY but written after cityMapList. Only PutUnzipBuf
        /// and ReadUnzipBuf fix the layout, and GetBufSize must match it.
        /// </summary>
        private string name;

        private int level;

        private int exp;

        private int vipLevel;

        private int vipExp;

        private int diamondBuy;

        private int gold;

        /// <summary>
        /// The entries of bldgList, actorList and teamList vary in size, so GetBufSize asks each
        /// one for its size; timerList, counterList, otherItemList, cityMapList, castleJob and
        /// titleList are sized at a fixed byte count per entry.
        /// </summary>
        private List<GC2GS_BldgInfo> bldgList;

        private List<GC2GS_TimerInfo> timerList;

        private List<GC2GS_CounterInfo> counterList;

        private List<GC2GS_ActorInfo> actorList;

        private int posX;

        private int posY;

        private int latestLogoutTime;

        private int feats;

        /// <summary>
        /// talents and hitMonsterIdList are written as raw 4-byte ints, one per entry, after a
        /// short count.
        /// </summary>
        private List<int> talents;

        private List<GC2GS_ItemInfo> otherItemList;

        private int goldSafe;

        private int wood;

        private int woodSafe;

        private int stone;

        private int stoneSafe;

        private int iron;

        private int ironSafe;

        private int grain;

        private int grainSafe;

        private int energy;

        private int warToken;

        private int economicPoint;

        private int strategyPoint;

        private List<GC2GS_TeamDetailedInfo> teamList;

        private int expStive;

        private int diamondFree;

        private List<int> hitMonsterIdList;

        private int iconId;

        private long guildId;

        private string guildName;

        private string guildCode;

        private int nextGuildJoinTime;

        private List<GC2GS_CastleJobForHeroInfo> castleJob;

        private int huntToken;

        private List<GC2GS_PlayerTitleInfo> titleList;

        private int arena1Rank;

        private List<GC2GS_CityMapInfo> cityMapList;

        private string guideInfo;

        private int languageType;

        private int renameTimes;

        private int serverId;

        private int guildCurrency;

        private int medal;

        private bool firstBindSuc;

        private int lastOnlineLv;

        private int builtinVipLv;

        private bool longLogout;

        /// <summary>
        /// Every list starts empty and every string starts as string.Empty, so GetBufSize and
        /// PutUnzipBuf can run on a fresh instance. A fresh instance has eleven zero counts (22
        /// bytes), the 154 fixed bytes and the sizes of four empty strings.
        /// </summary>
        public GC2GS_001_002_GetMyUserInfoRes()
        {
            name = string.Empty;
            level = 0;
            exp = 0;
            vipLevel = 0;
            vipExp = 0;
            diamondBuy = 0;
            gold = 0;
            bldgList = new List<GC2GS_BldgInfo>();
            timerList = new List<GC2GS_TimerInfo>();
            counterList = new List<GC2GS_CounterInfo>();
            actorList = new List<GC2GS_ActorInfo>();
            posX = 0;
            posY = 0;
            otherItemList = new List<GC2GS_ItemInfo>();
            goldSafe = 0;
            wood = 0;
            woodSafe = 0;
            stone = 0;
            stoneSafe = 0;
            iron = 0;
            ironSafe = 0;
            grain = 0;
            grainSafe = 0;
            energy = 0;
            warToken = 0;
            teamList = new List<GC2GS_TeamDetailedInfo>();
            expStive = 0;
            diamondFree = 0;
            hitMonsterIdList = new List<int>();
            guildId = 0L;
            guildName = string.Empty;
            guildCode = string.Empty;
            cityMapList = new List<GC2GS_CityMapInfo>();
            latestLogoutTime = 0;
            feats = 0;
            talents = new List<int>();
            economicPoint = 0;
            strategyPoint = 0;
            iconId = 0;
            nextGuildJoinTime = 0;
            castleJob = new List<GC2GS_CastleJobForHeroInfo>();
            huntToken = 0;
            titleList = new List<GC2GS_PlayerTitleInfo>();
            arena1Rank = 0;
            guideInfo = string.Empty;
            languageType = 0;
            renameTimes = 0;
            serverId = 0;
            guildCurrency = 0;
            medal = 0;
            firstBindSuc = false;
            lastOnlineLv = 0;
            builtinVipLv = 0;
            longLogout = false;
        }

        public byte getMainOrder()
        {
            return 1;
        }

        public byte getSubOrder()
        {
            return 2;
        }

        public string getName()
        {
            return name;
        }

        public void setName(string _name)
        {
            name = _name;
        }

        public int getLevel()
        {
            return level;
        }

        public void setLevel(int _level)
        {
            level = _level;
        }

        public int getExp()
        {
            return exp;
        }

        public void setExp(int _exp)
        {
            exp = _exp;
        }

        public int getVipLevel()
        {
            return vipLevel;
        }

        public void setVipLevel(int _vipLevel)
        {
            vipLevel = _vipLevel;
        }

        public int getVipExp()
        {
            return vipExp;
        }

        public void setVipExp(int _vipExp)
        {
            vipExp = _vipExp;
        }

        public int getDiamondBuy()
        {
            return diamondBuy;
        }

        public void setDiamondBuy(int _diamondBuy)
        {
            diamondBuy = _diamondBuy;
        }

        public int getGold()
        {
            return gold;
        }

        public void setGold(int _gold)
        {
            gold = _gold;
        }

        /// <summary>
        /// Returns the live list and not a copy, so entries added or removed through it change what
        /// GetBufSize counts and what PutUnzipBuf writes.
        /// </summary>
        public List<GC2GS_BldgInfo> getBldgList()
        {
            return bldgList;
        }

        /// <summary>
        /// Appends with no check for null or duplicates. A null entry throws as soon as PutUnzipBuf
        /// calls into it, and for bldgList, actorList and teamList GetBufSize already throws,
        /// because it calls into each entry.
        /// </summary>
        public void addBldgList(GC2GS_BldgInfo _bldgList)
        {
            bldgList.Add(_bldgList);
        }

        public List<GC2GS_TimerInfo> getTimerList()
        {
            return timerList;
        }

        public void addTimerList(GC2GS_TimerInfo _timerList)
        {
            timerList.Add(_timerList);
        }

        public List<GC2GS_CounterInfo> getCounterList()
        {
            return counterList;
        }

        public void addCounterList(GC2GS_CounterInfo _counterList)
        {
            counterList.Add(_counterList);
        }

        public List<GC2GS_ActorInfo> getActorList()
        {
            return actorList;
        }

        public void addActorList(GC2GS_ActorInfo _actorList)
        {
            actorList.Add(_actorList);
        }

        public int getPosX()
        {
            return posX;
        }

        public void setPosX(int _posX)
        {
            posX = _posX;
        }

        public int getPosY()
        {
            return posY;
        }

        public void setPosY(int _posY)
        {
            posY = _posY;
        }

        public List<GC2GS_ItemInfo> getOtherItemList()
        {
            return otherItemList;
        }

        public void addOtherItemList(GC2GS_ItemInfo _otherItemList)
        {
            otherItemList.Add(_otherItemList);
        }

        public int getGoldSafe()
        {
            return goldSafe;
        }

        public void setGoldSafe(int _goldSafe)
        {
            goldSafe = _goldSafe;
        }

        public int getWood()
        {
            return wood;
        }

        public void setWood(int _wood)
        {
            wood = _wood;
        }

        public int getWoodSafe()
        {
            return woodSafe;
        }

        public void setWoodSafe(int _woodSafe)
        {
            woodSafe = _woodSafe;
        }

        public int getStone()
        {
            return stone;
        }

        public void setStone(int _stone)
        {
            stone = _stone;
        }

        public int getStoneSafe()
        {
            return stoneSafe;
        }

        public void setStoneSafe(int _stoneSafe)
        {
            stoneSafe = _stoneSafe;
        }

        public int getIron()
        {
            return iron;
        }

        public void setIron(int _iron)
        {
            iron = _iron;
        }

        public int getIronSafe()
        {
            return ironSafe;
        }

        public void setIronSafe(int _ironSafe)
        {
            ironSafe = _ironSafe;
        }

        public int getGrain()
        {
            return grain;
        }

        public void setGrain(int _grain)
        {
            grain = _grain;
        }

        public int getGrainSafe()
        {
            return grainSafe;
        }

        public void setGrainSafe(int _grainSafe)
        {
            grainSafe = _grainSafe;
        }

        public int getEnergy()
        {
            return energy;
        }

        public void setEnergy(int _energy)
        {
            energy = _energy;
        }

        public int getWarToken()
        {
            return warToken;
        }

        public void setWarToken(int _warToken)
        {
            warToken = _warToken;
        }

        public List<GC2GS_TeamDetailedInfo> getTeamList()
        {
            return teamList;
        }

        public void addTeamList(GC2GS_TeamDetailedInfo _teamList)
        {
            teamList.Add(_teamList);
        }

        public int getExpStive()
        {
            return expStive;
        }

        public void setExpStive(int _expStive)
        {
            expStive = _expStive;
        }

        public int getDiamondFree()
        {
            return diamondFree;
        }

        public void setDiamondFree(int _diamondFree)
        {
            diamondFree = _diamondFree;
        }

        public List<int> getHitMonsterIdList()
        {
            return hitMonsterIdList;
        }

        /// <summary>
        /// Duplicates are kept, and each one costs 4 more bytes on the wire.
        /// </summary>
        public void addHitMonsterIdList(int _hitMonsterIdList)
        {
            hitMonsterIdList.Add(_hitMonsterIdList);
        }

        public long getGuildId()
        {
            return guildId;
        }

        /// <summary>
        /// guildId is the only 8-byte field; it is written with putLong between hitMonsterIdList
        /// and guildName.
        /// </summary>
        public void setGuildId(long _guildId)
        {
            guildId = _guildId;
        }

        public string getGuildName()
        {
            return guildName;
        }

        public void setGuildName(string _guildName)
        {
            guildName = _guildName;
        }

        public string getGuildCode()
        {
            return guildCode;
        }

        public void setGuildCode(string _guildCode)
        {
            guildCode = _guildCode;
        }

        public List<GC2GS_CityMapInfo> getCityMapList()
        {
            return cityMapList;
        }

        public void addCityMapList(GC2GS_CityMapInfo _cityMapList)
        {
            cityMapList.Add(_cityMapList);
        }

        public int getLatestLogoutTime()
        {
            return latestLogoutTime;
        }

        public void setLatestLogoutTime(int _latestLogoutTime)
        {
            latestLogoutTime = _latestLogoutTime;
        }

        public int getFeats()
        {
            return feats;
        }

        public void setFeats(int _feats)
        {
            feats = _feats;
        }

        public List<int> getTalents()
        {
            return talents;
        }

        public void addTalents(int _talents)
        {
            talents.Add(_talents);
        }

        public int getEconomicPoint()
        {
            return economicPoint;
        }

        public void setEconomicPoint(int _economicPoint)
        {
            economicPoint = _economicPoint;
        }

        public int getStrategyPoint()
        {
            return strategyPoint;
        }

        public void setStrategyPoint(int _strategyPoint)
        {
            strategyPoint = _strategyPoint;
        }

        public int getIconId()
        {
            return iconId;
        }

        public void setIconId(int _iconId)
        {
            iconId = _iconId;
        }

        public int getNextGuildJoinTime()
        {
            return nextGuildJoinTime;
        }

        public void setNextGuildJoinTime(int _nextGuildJoinTime)
        {
            nextGuildJoinTime = _nextGuildJoinTime;
        }

        public List<GC2GS_CastleJobForHeroInfo> getCastleJob()
        {
            return castleJob;
        }

        public void addCastleJob(GC2GS_CastleJobForHeroInfo _castleJob)
        {
            castleJob.Add(_castleJob);
        }

        public int getHuntToken()
        {
            return huntToken;
        }

        public void setHuntToken(int _huntToken)
        {
            huntToken = _huntToken;
        }

        public List<GC2GS_PlayerTitleInfo> getTitleList()
        {
            return titleList;
        }

        public void addTitleList(GC2GS_PlayerTitleInfo _titleList)
        {
            titleList.Add(_titleList);
        }

        public int getArena1Rank()
        {
            return arena1Rank;
        }

        public void setArena1Rank(int _arena1Rank)
        {
            arena1Rank = _arena1Rank;
        }

        public string getGuideInfo()
        {
            return guideInfo;
        }

        public void setGuideInfo(string _guideInfo)
        {
            guideInfo = _guideInfo;
        }

        public int getLanguageType()
        {
            return languageType;
        }

        public void setLanguageType(int _languageType)
        {
            languageType = _languageType;
        }

        public int getRenameTimes()
        {
            return renameTimes;
        }

        public void setRenameTimes(int _renameTimes)
        {
            renameTimes = _renameTimes;
        }

        public int getServerId()
        {
            return serverId;
        }

        public void setServerId(int _serverId)
        {
            serverId = _serverId;
        }

        public int getGuildCurrency()
        {
            return guildCurrency;
        }

        public void setGuildCurrency(int _guildCurrency)
        {
            guildCurrency = _guildCurrency;
        }

        public int getMedal()
        {
            return medal;
        }

        public void setMedal(int _medal)
        {
            medal = _medal;
        }

        /// <summary>
        /// Stored in one byte on the wire; see the writer and reader for the 1/0 mapping.
        /// </summary>
        public bool getFirstBindSuc()
        {
            return firstBindSuc;
        }

        public void setFirstBindSuc(bool _firstBindSuc)
        {
            firstBindSuc = _firstBindSuc;
        }

        public int getLastOnlineLv()
        {
            return lastOnlineLv;
        }

        public void setLastOnlineLv(int _lastOnlineLv)
        {
            lastOnlineLv = _lastOnlineLv;
        }

        public int getBuiltinVipLv()
        {
            return builtinVipLv;
        }

        public void setBuiltinVipLv(int _builtinVipLv)
        {
            builtinVipLv = _builtinVipLv;
        }

        public bool getLongLogout()
        {
            return longLogout;
        }

        public void setLongLogout(bool _longLogout)
        {
            longLogout = _longLogout;
        }

        /// <summary>
        /// Computes the body length in bytes so that makeFullPackage and makePackage can allocate
        /// the buffer before writing. It must grow by exactly what PutUnzipBuf writes: any field
        /// added, removed or resized in the writer has to be mirrored here, or the buffer will be
        /// the wrong size.
        /// </summary>
        public int GetBufSize()
        {
            // 154 covers every fixed-width scalar: 36 ints at 4 bytes (144), guildId at 8 bytes,
            // and the two bool flags at 1 byte each (144 + 8 + 2 = 154).
            int num = 154;
            // Size of the name string, plus 2 for the short count of bldgList that follows it on
            // the wire. Each of the eleven lists adds one such 2-byte count.
            num = ((ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name) + 2) + num);
            // Building entries are summed one by one because each reports its own size.
            for (int i = 0; i < bldgList.Count; i++)
            {
                num = (bldgList[i].GetBufSize() + num);
            }
            // Timer entries are counted at 24 bytes each; with 3 timers this adds 2 + 3 * 24 = 74
            // bytes.
            num = (2 + timerList.Count * 24 + num);
            num = (2 + counterList.Count * 8 + num);
            // Count short for actorList, whose variable-size entries are summed in the loop below.
            num += 2;
            for (int j = 0; j < actorList.Count; j++)
            {
                num = (actorList[j].GetBufSize() + num);
            }
            num = (2 + otherItemList.Count * 8 + num);
            // Count short for teamList, whose entries are also summed individually.
            num += 2;
            for (int k = 0; k < teamList.Count; k++)
            {
                num = (teamList[k].GetBufSize() + num);
            }
            // Each monster id is a 4-byte int; with 5 ids this adds 5 * 4 + 2 = 22 bytes.
            num = (hitMonsterIdList.Count * 4 + 2 + num);
            // guildName and guildCode add only what GetStringBufSize reports, with no separate
            // count short, in the same way as name.
            num = (ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName) + num);
            num = (ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode) + num);
            num = (cityMapList.Count * 8 + 2 + num);
            num = (talents.Count * 4 + 2 + num);
            num = (castleJob.Count * 8 + 2 + num);
            // Title entries are counted at 16 bytes each; with 2 titles this adds 2 * 16 + 2 = 34
            // bytes.
            num = (titleList.Count * 16 + 2 + num);
            // guideInfo is the last variable-size piece; every field written after it is a fixed
            // scalar already counted in the 154.
            return ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guideInfo) + num;
        }

        /// <summary>
        /// Same sum as GetBufSize but starting from 156, which is 154 plus the 2 header bytes; any
        /// change to GetBufSize must be repeated here.
        /// </summary>
        public int GetFullPackBufSize()
        {
            int num = 156;
            num = ((ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name) + 2) + num);
            for (int i = 0; i < bldgList.Count; i++)
            {
                num = (bldgList[i].GetBufSize() + num);
            }
            num = (2 + timerList.Count * 24 + num);
            num = (2 + counterList.Count * 8 + num);
            num += 2;
            for (int j = 0; j < actorList.Count; j++)
            {
                num = (actorList[j].GetBufSize() + num);
            }
            num = (2 + otherItemList.Count * 8 + num);
            num += 2;
            for (int k = 0; k < teamList.Count; k++)
            {
                num = (teamList[k].GetBufSize() + num);
            }
            num = (hitMonsterIdList.Count * 4 + 2 + num);
            num = (ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName) + num);
            num = (ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode) + num);
            num = (cityMapList.Count * 8 + 2 + num);
            num = (talents.Count * 4 + 2 + num);
            num = (castleJob.Count * 8 + 2 + num);
            num = (titleList.Count * 16 + 2 + num);
            return ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guideInfo) + num;
        }

        /// <summary>
        /// Reads the body strictly in the order PutUnzipBuf writes it, each get advancing the
        /// buffer's shared position. Lists are appended to and never cleared, so decoding into an
        /// instance that already holds entries keeps those entries ahead of the decoded ones.
        /// </summary>
        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            name = _buf.getString();
            level = _buf.getInt();
            exp = _buf.getInt();
            vipLevel = _buf.getInt();
            vipExp = _buf.getInt();
            diamondBuy = _buf.getInt();
            gold = _buf.getInt();
            // The count is a signed short, and the loop runs that many times; a zero or negative
            // count adds no entries.
            short bldgCount = _buf.getShort();
            for (int i = 0; i < bldgCount; i++)
            {
                // Each entry is created fresh and reads its own bytes, so the position after the
                // loop is wherever the last entry stopped.
                GC2GS_BldgInfo bldg = new GC2GS_BldgInfo();
                bldg.ReadUnzipBuf(_buf);
                bldgList.Add(bldg);
            }
            short timerCount = _buf.getShort();
            for (int j = 0; j < timerCount; j++)
            {
                GC2GS_TimerInfo timer = new GC2GS_TimerInfo();
                timer.ReadUnzipBuf(_buf);
                timerList.Add(timer);
            }
            short counterCount = _buf.getShort();
            for (int k = 0; k < counterCount; k++)
            {
                GC2GS_CounterInfo counter = new GC2GS_CounterInfo();
                counter.ReadUnzipBuf(_buf);
                counterList.Add(counter);
            }
            short actorCount = _buf.getShort();
            for (int l = 0; l < actorCount; l++)
            {
                GC2GS_ActorInfo actor = new GC2GS_ActorInfo();
                actor.ReadUnzipBuf(_buf);
                actorList.Add(actor);
            }
            posX = _buf.getInt();
            posY = _buf.getInt();
            short otherItemCount = _buf.getShort();
            for (int m = 0; m < otherItemCount; m++)
            {
                GC2GS_ItemInfo otherItem = new GC2GS_ItemInfo();
                otherItem.ReadUnzipBuf(_buf);
                otherItemList.Add(otherItem);
            }
            goldSafe = _buf.getInt();
            wood = _buf.getInt();
            woodSafe = _buf.getInt();
            stone = _buf.getInt();
            stoneSafe = _buf.getInt();
            iron = _buf.getInt();
            ironSafe = _buf.getInt();
            grain = _buf.getInt();
            grainSafe = _buf.getInt();
            energy = _buf.getInt();
            warToken = _buf.getInt();
            short teamCount = _buf.getShort();
            for (int n = 0; n < teamCount; n++)
            {
                GC2GS_TeamDetailedInfo team = new GC2GS_TeamDetailedInfo();
                team.ReadUnzipBuf(_buf);
                teamList.Add(team);
            }
            expStive = _buf.getInt();
            diamondFree = _buf.getInt();
            short hitMonsterCount = _buf.getShort();
            for (int hitIdx = 0; hitIdx < hitMonsterCount; hitIdx++)
            {
                // The id is read as a 4-byte int and appended in wire order.
                int hitMonsterId = 0;
                hitMonsterId = _buf.getInt();
                hitMonsterIdList.Add(hitMonsterId);
            }
            // Read as 8 bytes, matching putLong in the writer; reading it as an int would shift
            // every later field.
            guildId = _buf.getLong();
            guildName = _buf.getString();
            guildCode = _buf.getString();
            short cityMapCount = _buf.getShort();
            for (int cityIdx = 0; cityIdx < cityMapCount; cityIdx++)
            {
                GC2GS_CityMapInfo cityMap = new GC2GS_CityMapInfo();
                cityMap.ReadUnzipBuf(_buf);
                cityMapList.Add(cityMap);
            }
            latestLogoutTime = _buf.getInt();
            feats = _buf.getInt();
            short talentCount = _buf.getShort();
            for (int talentIdx = 0; talentIdx < talentCount; talentIdx++)
            {
                int talent;
                talent = 0;
                talent = _buf.getInt();
                talents.Add(talent);
            }
            economicPoint = _buf.getInt();
            strategyPoint = _buf.getInt();
            iconId = _buf.getInt();
            nextGuildJoinTime = _buf.getInt();
            short castleJobCount = _buf.getShort();
            for (int jobIdx = 0; jobIdx < castleJobCount; jobIdx++)
            {
                GC2GS_CastleJobForHeroInfo job = new GC2GS_CastleJobForHeroInfo();
                job.ReadUnzipBuf(_buf);
                castleJob.Add(job);
            }
            huntToken = _buf.getInt();
            short titleCount = _buf.getShort();
            for (int titleIdx = 0; titleIdx < titleCount; titleIdx++)
            {
                GC2GS_PlayerTitleInfo title = new GC2GS_PlayerTitleInfo();
                title.ReadUnzipBuf(_buf);
                titleList.Add(title);
            }
            arena1Rank = _buf.getInt();
            guideInfo = _buf.getString();
            languageType = _buf.getInt();
            renameTimes = _buf.getInt();
            serverId = _buf.getInt();
            guildCurrency = _buf.getInt();
            medal = _buf.getInt();
            // Any nonzero byte reads as true, not only 1.
            firstBindSuc = _buf.get() != 0;
            lastOnlineLv = _buf.getInt();
            builtinVipLv = _buf.getInt();
            // Last field of the body; nothing after it is read.
            longLogout = _buf.get() != 0;
        }

        /// <summary>
        /// Writes the body in a fixed order that ReadUnzipBuf mirrors exactly. The target buffer
        /// needs at least GetBufSize bytes free from its current position.
        /// </summary>
        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            _buf.putString(name);
            _buf.putInt(level);
            _buf.putInt(exp);
            _buf.putInt(vipLevel);
            _buf.putInt(vipExp);
            _buf.putInt(diamondBuy);
            _buf.putInt(gold);
            // The count is written as a 16-bit short and becomes the loop bound in ReadUnzipBuf,
            // so a list must hold at most 32767 entries for its count to round-trip.
            _buf.putShort((short)bldgList.Count);
            for (int i = 0; i < bldgList.Count; i++)
            {
                bldgList[i].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)timerList.Count);
            for (int j = 0; j < timerList.Count; j++)
            {
                timerList[j].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)counterList.Count);
            for (int k = 0; k < counterList.Count; k++)
            {
                counterList[k].PutUnzipBuf(_buf);
            }
            _buf.putShort((short)actorList.Count);
            for (int l = 0; l < actorList.Count; l++)
            {
                actorList[l].PutUnzipBuf(_buf);
            }
            _buf.putInt(posX);
            _buf.putInt(posY);
            _buf.putShort((short)otherItemList.Count);
            for (int m = 0; m < otherItemList.Count; m++)
            {
                otherItemList[m].PutUnzipBuf(_buf);
            }
            _buf.putInt(goldSafe);
            _buf.putInt(wood);
            _buf.putInt(woodSafe);
            _buf.putInt(stone);
            _buf.putInt(stoneSafe);
            _buf.putInt(iron);
            _buf.putInt(ironSafe);
            _buf.putInt(grain);
            _buf.putInt(grainSafe);
            _buf.putInt(energy);
            _buf.putInt(warToken);
            _buf.putShort((short)teamList.Count);
            for (int n = 0; n < teamList.Count; n++)
            {
                teamList[n].PutUnzipBuf(_buf);
            }
            _buf.putInt(expStive);
            _buf.putInt(diamondFree);
            _buf.putShort((short)hitMonsterIdList.Count);
            for (int hitIdx = 0; hitIdx < hitMonsterIdList.Count; hitIdx++)
            {
                // Ids are written as bare ints with no per-entry framing.
                _buf.putInt(hitMonsterIdList[hitIdx]);
            }
            // Written as 8 bytes, which is why guildId counts as 8 of the 154 fixed bytes in
            // GetBufSize.
            _buf.putLong(guildId);
            _buf.putString(guildName);
            _buf.putString(guildCode);
            _buf.putShort((short)cityMapList.Count);
            for (int cityIdx = 0; cityIdx < cityMapList.Count; cityIdx++)
            {
                cityMapList[cityIdx].PutUnzipBuf(_buf);
            }
            _buf.putInt(latestLogoutTime);
            _buf.putInt(feats);
            _buf.putShort((short)talents.Count);
            for (int talentIdx = 0; talentIdx < talents.Count; talentIdx++)
            {
                _buf.putInt(talents[talentIdx]);
            }
            _buf.putInt(economicPoint);
            _buf.putInt(strategyPoint);
            _buf.putInt(iconId);
            _buf.putInt(nextGuildJoinTime);
            _buf.putShort((short)castleJob.Count);
            for (int jobIdx = 0; jobIdx < castleJob.Count; jobIdx++)
            {
                castleJob[jobIdx].PutUnzipBuf(_buf);
            }
            _buf.putInt(huntToken);
            _buf.putShort((short)titleList.Count);
            for (int titleIdx = 0; titleIdx < titleList.Count; titleIdx++)
            {
                titleList[titleIdx].PutUnzipBuf(_buf);
            }
            _buf.putInt(arena1Rank);
            _buf.putString(guideInfo);
            _buf.putInt(languageType);
            _buf.putInt(renameTimes);
            _buf.putInt(serverId);
            _buf.putInt(guildCurrency);
            _buf.putInt(medal);
            // true is written as byte 1 and false as byte 0.
            _buf.put((byte)(firstBindSuc ? 1u : 0u));
            _buf.putInt(lastOnlineLv);
            _buf.putInt(builtinVipLv);
            _buf.put((byte)(longLogout ? 1u : 0u));
        }

        /// <summary>
        /// Allocates GetBufSize() + 2, the same value as GetFullPackBufSize, then writes header
        /// bytes 1 and 2 ahead of the body.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(1);
            aLProtocolBuf.put(2);
            PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }

        /// <summary>
        /// Appends header and body to the caller's buffer, which needs GetFullPackBufSize bytes of
        /// room; a null buffer writes nothing.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf != null)
            {
                _recBuf.put(1);
                _recBuf.put(2);
                PutUnzipBuf(_recBuf);
            }
        }

        /// <summary>
        /// Writes the body only; the result is GetBufSize bytes long.
        /// </summary>
        public byte[] makePackage()
        {
            int size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
            PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }

        /// <summary>
        /// Decodes body bytes with no header step, matching the output of makePackage. Because
        /// ReadUnzipBuf appends to the lists, call it on a fresh instance to get only the decoded
        /// entries.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(aLProtocolBuf);
        }

        /// <summary>
        /// Reads from the caller's buffer at its current position, which must be at the start of
        /// this body.
        /// </summary>
        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }

    /// <summary>
    /// Message with main order 1 and sub order 3 and no body fields; its full package is the two
    /// bytes 1 and 3.
    /// </summary>
    public class GC2GS_001_003_ReturnOpNg : ALBasicProtocolPack._IALProtocolStructure
    {
        public GC2GS_001_003_ReturnOpNg()
        {
        }

        public byte getMainOrder()
        {
            return 1;
        }

        public byte getSubOrder()
        {
            return 3;
        }

        /// <summary>
        /// The body is zero bytes; ReadUnzipBuf and PutUnzipBuf do nothing.
        /// </summary>
        public int GetBufSize()
        {
            int num = 0;
            return num;
        }

        public int GetFullPackBufSize()
        {
            int num = 2;
            return num;
        }

        public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
        }

        public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
        }

        /// <summary>
        /// Writes header bytes 1 then 3 and an empty body, giving a two-byte package.
        /// </summary>
        public byte[] makeFullPackage()
        {
            int size = GetBufSize() + 2;
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
            aLProtocolBuf.put(1);
            aLProtocolBuf.put(3);
            PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }

        /// <summary>
        /// A null buffer writes nothing; otherwise only the two header bytes are appended.
        /// </summary>
        public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
        {
            if (_recBuf != null)
            {
                _recBuf.put(1);
                _recBuf.put(3);
                PutUnzipBuf(_recBuf);
            }
        }

        public byte[] makePackage()
        {
            int size = GetBufSize();
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
            PutUnzipBuf(aLProtocolBuf);
            return aLProtocolBuf.getBuf();
        }

        /// <summary>
        /// Nothing is consumed from the wrapped bytes, because the body is empty.
        /// </summary>
        public void readPackage(byte[] _buf)
        {
            ALBasicProtocolPack.ALProtocolBuf aLProtocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
            ReadUnzipBuf(aLProtocolBuf);
        }

        public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
        {
            ReadUnzipBuf(_buf);
        }
    }
}
