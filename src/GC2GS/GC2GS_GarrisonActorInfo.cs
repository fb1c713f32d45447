/*
 * Holds one commander entry in a marching or drill lineup as nine ints: id, star level, level,
 * grade, troop count, position, troop cap, troop type and troop level. Serializes them through
 * ALProtocolBuf in that fixed order, giving a 36-byte body. GC2GS_GarrisonUserInfo keeps a list of
 * these, writes each one with PutUnzipBuf, and counts 36 bytes per entry when it sizes its own
 * buffer.
 */
using ALBasicProtocolPack;
using UnityEngine;
namespace GC2GS
{
/* 出征演武武将信息*/
public class GC2GS_GarrisonActorInfo : _IALProtocolStructure
{
    /// <summary>
    /// The fields below are declared in wire order. ReadUnzipBuf and PutUnzipBuf follow the same
    /// sequence, so a new field must go into both at the same position.
    /// </summary>
    private int actorItemId;
    private int starLevel;
    private int level;
    private int grade;
    private int soldiers;
    private int pos;
    private int soldiersMax;
    private int soldierType;
    private int soldierLevel;
    
    public GC2GS_GarrisonActorInfo()
    {
        this.actorItemId = 0;
        this.starLevel = 0;
        this.level = 0;
        this.grade = 0;
        this.soldiers = 0;
        this.pos = 0;
        this.soldiersMax = 0;
        this.soldierType = 0;
        this.soldierLevel = 0;
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public int getActorItemId()
    {
        return actorItemId;
    }
    public void setActorItemId(int _actorItemId)
    {
        actorItemId = _actorItemId;
    }
    
    public int getStarLevel()
    {
        return starLevel;
    }
    public void setStarLevel(int _starLevel)
    {
        starLevel = _starLevel;
    }
    
    public int getLevel()
    {
        return level;
    }
    public void setLevel(int _level)
    {
        level = _level;
    }
    
    public int getGrade()
    {
        return grade;
    }
    public void setGrade(int _grade)
    {
        grade = _grade;
    }
    
    public int getSoldiers()
    {
        return soldiers;
    }
    public void setSoldiers(int _soldiers)
    {
        soldiers = _soldiers;
    }
    
    public int getPos()
    {
        return pos;
    }
    public void setPos(int _pos)
    {
        pos = _pos;
    }
    
    public int getSoldiersMax()
    {
        return soldiersMax;
    }
    public void setSoldiersMax(int _soldiersMax)
    {
        soldiersMax = _soldiersMax;
    }
    
    public int getSoldierType()
    {
        return soldierType;
    }
    public void setSoldierType(int _soldierType)
    {
        soldierType = _soldierType;
    }
    
    public int getSoldierLevel()
    {
        return soldierLevel;
    }
    public void setSoldierLevel(int _soldierLevel)
    {
        soldierLevel = _soldierLevel;
    }
    
    public int GetBufSize()
    {
        int bufSize = 0;
        
        // Nine ints at 4 bytes each give 36. GC2GS_GarrisonUserInfo multiplies its team count by
        // this same 36, so changing the field set here means updating that figure as well.
        bufSize += 36;
        
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        
        // 36 body bytes plus the two header bytes.
        bufSize += 38;
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        // Each getInt takes the next four bytes, so this order must mirror PutUnzipBuf. Swapping
        // two lines would swap those two values on read.
        actorItemId = _buf.getInt();
        starLevel = _buf.getInt();
        level = _buf.getInt();
        grade = _buf.getInt();
        soldiers = _buf.getInt();
        pos = _buf.getInt();
        soldiersMax = _buf.getInt();
        soldierType = _buf.getInt();
        soldierLevel = _buf.getInt();
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putInt(actorItemId);
        _buf.putInt(starLevel);
        _buf.putInt(level);
        _buf.putInt(grade);
        _buf.putInt(soldiers);
        _buf.putInt(pos);
        _buf.putInt(soldiersMax);
        _buf.putInt(soldierType);
        _buf.putInt(soldierLevel);
    }

    public byte[] makeFullPackage()
    {
        // Two extra bytes hold the zero header, giving 38 bytes.
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
        // A null target writes nothing. Otherwise the caller must have 38 free bytes at the
        // current position.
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
        // There is no header skip, so the array must begin with the 36-byte body.
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        // Reads from the buffer's current position. When a list of these is read inside a larger
        // message, each call takes exactly 36 bytes and leaves the position at the next field.
        ReadUnzipBuf(_buf);
    }

}
}
