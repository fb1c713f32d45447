/*
 * Holds a gift pack id and a stage as two ints. Writes and reads them through ALProtocolBuf as a
 * fixed 8-byte body, with the id first, and the full-package forms add two zero header bytes.
 */
using ALBasicProtocolPack;
using UnityEngine;
namespace GC2GS
{
/* 礼包信息*/
public class GC2GS_GiftInfo : _IALProtocolStructure
{
    private int giftId;
    private int stage;
    
    public GC2GS_GiftInfo()
    {
        this.giftId = 0;
        this.stage = 0;
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public int getGiftId()
    {
        return giftId;
    }
    public void setGiftId(int _giftId)
    {
        giftId = _giftId;
    }
    
    public int getStage()
    {
        return stage;
    }
    public void setStage(int _stage)
    {
        stage = _stage;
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
        
        // 10 is the 8 body bytes plus the two header bytes.
        bufSize += 10;
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        // The read order mirrors PutUnzipBuf; reversing it would exchange id and stage.
        giftId = _buf.getInt();
        stage = _buf.getInt();
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putInt(giftId);
        _buf.putInt(stage);
    }

    public byte[] makeFullPackage()
    {
        // Two extra bytes hold the zero header put in just below.
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
        // A null buffer writes nothing; otherwise 10 bytes must be free.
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
        // The array is read from its start as a bare body, the layout makePackage produces.
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

}
}
