/*
 * Holds a map id and its unlock stage as two ints, and writes or reads them as a fixed 8-byte body
 * through ALProtocolBuf, in the same order both ways.
 */
using ALBasicProtocolPack;
using UnityEngine;
namespace GC2GS
{
public class GC2GS_CityMapInfo : _IALProtocolStructure
{
    private int id;
    private int unlockStage;
    
    public GC2GS_CityMapInfo()
    {
        this.id = 0;
        this.unlockStage = 0;
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public int getId()
    {
        return id;
    }
    public void setId(int _id)
    {
        id = _id;
    }
    
    public int getUnlockStage()
    {
        return unlockStage;
    }
    public void setUnlockStage(int _unlockStage)
    {
        unlockStage = _unlockStage;
    }
    
    public int GetBufSize()
    {
        int bufSize = 0;
        
        // Two 4-byte ints make a fixed size whatever their values.
        bufSize += 8;
        
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        
        // 10 is the 8-byte body plus the two zero header bytes that makeFullPackage writes.
        bufSize += 10;
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        id = _buf.getInt();
        unlockStage = _buf.getInt();
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putInt(id);
        _buf.putInt(unlockStage);
    }

    public byte[] makeFullPackage()
    {
        // The extra two bytes make room for the zero header; without them the allocation would be
        // two bytes short of what gets written.
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
        // A null target writes nothing and raises no error. Otherwise the caller must have left 10
        // free bytes at the current position.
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
        // No header bytes are skipped, so the array must begin with the body as makePackage lays
        // it out.
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

}
}
