/*
 * Pairs a city id and level with two strings, a guild code and a guild name, and serializes all
 * four in that order through ALProtocolBuf. The strings vary in length, so both size methods ask
 * ALProtocolCommon.GetStringBufSize for each one. The size comes from the values held at the
 * moment of the call, so the strings should be set before a package is built.
 */
using ALBasicProtocolPack;
using UnityEngine;
namespace GC2GS
{
public class GC2GS_CityScience : _IALProtocolStructure
{
    private int cityId;
    private int level;
    private string guildCode;
    private string guildName;
    
    public GC2GS_CityScience()
    {
        this.cityId = 0;
        this.level = 0;
        // Both strings start empty rather than null, so the size methods and putString have a
        // value to work with even if no setter was called.
        this.guildCode = string.Empty;
        this.guildName = string.Empty;
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public int getCityId()
    {
        return cityId;
    }
    public void setCityId(int _cityId)
    {
        cityId = _cityId;
    }
    
    public int getLevel()
    {
        return level;
    }
    public void setLevel(int _level)
    {
        level = _level;
    }
    
    public string getGuildCode()
    {
        return guildCode;
    }
    public void setGuildCode(string _guildCode)
    {
        guildCode = _guildCode;
    }
    
    public string getGuildName()
    {
        return guildName;
    }
    public void setGuildName(string _guildName)
    {
        guildName = _guildName;
    }
    
    public int GetBufSize()
    {
        int bufSize = 0;
        
        // 8 bytes cover the two ints; the two string sizes are added on top.
        bufSize += 8;
        bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
        bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
        
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        
        // 10 is the two ints plus the two header bytes; the strings add the same amounts as in
        // GetBufSize.
        bufSize += 10;
        bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
        bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        cityId = _buf.getInt();
        level = _buf.getInt();
        // The strings are read back in the order they were written. Swapping these lines would
        // swap code and name.
        guildCode = _buf.getString();
        guildName = _buf.getString();
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putInt(cityId);
        _buf.putInt(level);
        _buf.putString(guildCode);
        _buf.putString(guildName);
    }

    public byte[] makeFullPackage()
    {
        // The size is taken after the strings are set, so the buffer fits their current lengths,
        // plus two bytes for the zero header.
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
        if (_recBuf == null)
            return;

        _recBuf.put(0);
        // Writes the two zero header bytes straight into the caller's buffer; there is no size
        // check, so the caller must have room.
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
        // The wrapped bytes are read from the body directly, matching what makePackage writes.
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

}
}
