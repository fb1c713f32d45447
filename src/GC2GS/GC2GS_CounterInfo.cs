/*
 * Holds a counter type and its count as two ints. Writes and reads them as a fixed 8-byte body
 * through ALProtocolBuf, type first and then count, with optional two zero header bytes in the
 * full-package forms.
 */
using ALBasicProtocolPack;
using UnityEngine;
namespace GC2GS
{
/* 计数信息*/
public class GC2GS_CounterInfo : _IALProtocolStructure
{
    private int counterType;
    private int count;
    
    public GC2GS_CounterInfo()
    {
        this.counterType = 0;
        this.count = 0;
    }
    public byte getMainOrder() 
    { 
        return 0; 
    }
    public byte getSubOrder()
    {
        return 0; 
    }
    
    public int getCounterType()
    {
        return counterType;
    }
    public void setCounterType(int _counterType)
    {
        counterType = _counterType;
    }
    
    public int getCount()
    {
        return count;
    }
    public void setCount(int _count)
    {
        count = _count;
    }
    
    public int GetBufSize()
    {
        int bufSize = 0;
        
        // Two 4-byte ints make a fixed size, independent of the values.
        bufSize += 8;
        
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        
        // 8 bytes of body plus two header bytes gives 10.
        bufSize += 10;
        
        return bufSize;
    }
    
    public void ReadUnzipBuf(ALProtocolBuf _buf)
    {
        // Reading type then count mirrors PutUnzipBuf; swapping the order would exchange the two
        // values.
        counterType = _buf.getInt();
        count = _buf.getInt();
    }

    public void PutUnzipBuf(ALProtocolBuf _buf)
    {
        _buf.putInt(counterType);
        _buf.putInt(count);
    }

    public byte[] makeFullPackage()
    {
        // Two extra bytes hold the zero header written just below.
        int bufSize = GetBufSize() + 2;
        
        ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);

        buf.put(0);
        buf.put(0);

        PutUnzipBuf(buf);

        return buf.getBuf();
    }

    public void makeFullPackage(ALProtocolBuf _recBuf)
    {
        // A null buffer writes nothing; otherwise the caller must leave 10 bytes free.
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
        // There is no header step, so the array must start at the body, as makePackage produces
        // it.
        ALProtocolBuf buf = new ALProtocolBuf(_buf);

        ReadUnzipBuf(buf);
    }

    public void readPackage(ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

}
}
