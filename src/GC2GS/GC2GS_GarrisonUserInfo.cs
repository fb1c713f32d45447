/*
 * Describes one defending player's unit: ids, a name, power, a list of commander entries, ordnance
 * and skill fields, and a list of int halo ids. PutUnzipBuf writes scalars and lists interleaved
 * in declaration order; each list is a 16-bit count followed by its items. Commander entries are
 * written by GC2GS_GarrisonActorInfo itself. GetBufSize adds the name's length and both lists to a
 * fixed 44 bytes, so makePackage can allocate exactly. ReadUnzipBuf must walk the same order to
 * keep the stream aligned.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
namespace GC2GS
{
/* 防守部队信息*/
public class GC2GS_GarrisonUserInfo : _IALProtocolStructure
{
    private long uid;
    private string name;
    private long power;
    private int teamId;
    private List<GC2GS_GarrisonActorInfo> garrisonTeam;
    private int ordnanceType;
    private int ordnanceLevel;
    private int skillOne;
    private int skillTwo;
    private List<int> halos;
    private int skillOneLv;
    private int skillTwoLv;
    
    public GC2GS_GarrisonUserInfo()
    {
        this.uid = 0;
        // The name starts empty rather than null, so GetStringBufSize and putString have a value
        // before setName is called.
        this.name = string.Empty;
        this.power = 0;
        this.teamId = 0;
        // Both lists start empty, so they serialize as a count of 0 with no items.
        this.garrisonTeam = new List<GC2GS_GarrisonActorInfo>();
        this.ordnanceType = 0;
        this.ordnanceLevel = 0;
        this.skillOne = 0;
        this.skillTwo = 0;
        this.halos = new List<int>();
        this.skillOneLv = 0;
        this.skillTwoLv = 0;
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public long getUid()
    {
        return uid;
    }
    public void setUid(long _uid)
    {
        uid = _uid;
    }
    
    public string getName()
    {
        return name;
    }
    public void setName(string _name)
    {
        name = _name;
    }
    
    public long getPower()
    {
        return power;
    }
    public void setPower(long _power)
    {
        power = _power;
    }
    
    public int getTeamId()
    {
        return teamId;
    }
    public void setTeamId(int _teamId)
    {
        teamId = _teamId;
    }

    public List<GC2GS_GarrisonActorInfo> getGarrisonTeam()
    {
        return garrisonTeam;
    }

    /// <summary>
    /// Adds the caller's object itself to the list, so later changes to it show up in the next
    /// package built.
    /// </summary>
    public void addGarrisonTeam(GC2GS_GarrisonActorInfo _garrisonTeam)
    {
        garrisonTeam.Add(_garrisonTeam);
    }
    
    public int getOrdnanceType()
    {
        return ordnanceType;
    }
    public void setOrdnanceType(int _ordnanceType)
    {
        ordnanceType = _ordnanceType;
    }
    
    public int getOrdnanceLevel()
    {
        return ordnanceLevel;
    }
    public void setOrdnanceLevel(int _ordnanceLevel)
    {
        ordnanceLevel = _ordnanceLevel;
    }
    
    public int getSkillOne()
    {
        return skillOne;
    }
    public void setSkillOne(int _skillOne)
    {
        skillOne = _skillOne;
    }
    
    public int getSkillTwo()
    {
        return skillTwo;
    }
    public void setSkillTwo(int _skillTwo)
    {
        skillTwo = _skillTwo;
    }

    public List<int> getHalos()
    {
        return halos;
    }

    public void addHalos(int _halos)
    {
        halos.Add(_halos);
    }
    
    public int getSkillOneLv()
    {
        return skillOneLv;
    }
    public void setSkillOneLv(int _skillOneLv)
    {
        skillOneLv = _skillOneLv;
    }
    
    public int getSkillTwoLv()
    {
        return skillTwoLv;
    }
    public void setSkillTwoLv(int _skillTwoLv)
    {
        skillTwoLv = _skillTwoLv;
    }
    
    public int GetBufSize()
    {
        int bufSize = 0;
        
        // 44 is the fixed fields: uid 8 + power 8 + teamId 4 + ordnance type and level 8 + two
        // skills 8 + two skill levels 8.
        bufSize += 44;
        bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
        // 36 per commander matches GC2GS_GarrisonActorInfo.GetBufSize. With two commanders and
        // three halos this line adds 74 and the next adds 14, for 44 + 74 + 14 = 132 plus the name
        // size.
        bufSize += 2 + garrisonTeam.Count * 36;
        bufSize += 2 + halos.Count * 4;
        
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        
        // 46 is the same 44 fixed bytes plus the two header bytes; the rest matches GetBufSize.
        bufSize += 46;
        bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
        bufSize += 2 + garrisonTeam.Count * 36;
        bufSize += 2 + halos.Count * 4;
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        uid = _buf.getLong();
        name = _buf.getString();
        power = _buf.getLong();
        teamId = _buf.getInt();
        // The team count sits between teamId and ordnanceType. If it is read at the wrong point,
        // every later field is misaligned.
        short size_garrisonTeam = _buf.getShort();
        for(int i=0;i<size_garrisonTeam;i++)
        {
            GC2GS_GarrisonActorInfo item = new GC2GS_GarrisonActorInfo();
            item.ReadUnzipBuf(_buf);
            // New entries are appended to the existing list, so reading into a used instance keeps
            // the earlier commanders too.
            garrisonTeam.Add(item);
        }
        ordnanceType = _buf.getInt();
        ordnanceLevel = _buf.getInt();
        skillOne = _buf.getInt();
        skillTwo = _buf.getInt();
        // A second count for the int list follows the four ordnance and skill ints. Each halo
        // takes 4 bytes.
        short size_halos = _buf.getShort();
        for(int i=0;i<size_halos;i++)
        {
            int item_halos = 0;
            item_halos = _buf.getInt();
            // Halos are appended too, so earlier contents stay on a repeated read.
            halos.Add(item_halos);
        }
        skillOneLv = _buf.getInt();
        skillTwoLv = _buf.getInt();
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putLong(uid);
        _buf.putString(name);
        _buf.putLong(power);
        _buf.putInt(teamId);
        // Counts above 32767 wrap when cast to 16 bits (32768 becomes -32768), and a reader's loop
        // then runs zero times while the items are still written.
        _buf.putShort((short)garrisonTeam.Count);
        for(int i=0;i<garrisonTeam.Count;i++)
        {
            garrisonTeam[i].PutUnzipBuf(_buf);
        }
        _buf.putInt(ordnanceType);
        _buf.putInt(ordnanceLevel);
        _buf.putInt(skillOne);
        _buf.putInt(skillTwo);
        _buf.putShort((short)halos.Count);
        for(int i=0;i<halos.Count;i++)
        {
            // Each halo is written as a bare int with no per-item header, which matches the
            // 4-byte-per-item sizing.
            _buf.putInt(halos[i]);
        }
        _buf.putInt(skillOneLv);
        _buf.putInt(skillTwoLv);
    }

    public byte[] makeFullPackage()
    {
        // Two extra bytes hold the zero header; the total follows the current name length and list
        // sizes.
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
        // A null target writes nothing. Otherwise the caller must size the buffer with
        // GetFullPackBufSize.
        if (_recBuf == null)
            return;

        _recBuf.put(0);
        _recBuf.put(0);

        PutUnzipBuf(_recBuf);
    }

    public byte[] makePackage()
    {
        int bufSize = GetBufSize();

        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void readPackage(byte[] _buf)
    {
        // There is no header skip, so the array must start with uid, as makePackage writes it.
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

}
}
