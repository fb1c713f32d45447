/*
 * Holds the reply to the order 7/2 name check: an int type and an int result code, eight body
 * bytes in all. Its main and sub orders are the same as GC2GS_007_002_CheckName's, so the header
 * bytes alone do not tell the request and the reply apart. Serialization writes type then
 * resultCode, and ReadUnzipBuf reads them back in that same order.
 */
namespace GC2GS.p007_OtherOp
{
public class GC2GS_007_002_CheckNameRes : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_007_002_CheckNameRes() 
    {
        type = 0;
        resultCode = 0;
    }
    public byte getMainOrder()
    {
        return 7;
    }
    public byte getSubOrder()
    {
        return 2;
    }
    public int getType() 
    {
        return this.type;
    }
    public void setType(int _type) 
    {
        this.type = _type;
    }
    public int getResultCode() 
    {
        return this.resultCode;
    }
    public void setResultCode(int _resultCode) 
    {
        this.resultCode = _resultCode;
    }
    /// <summary>
    /// The body is a fixed size of two 4-byte ints, so this always returns 8 and makeFullPackage
    /// allocates 10.
    /// </summary>
    public int GetBufSize()
    {
        int bufSize = 0;
                bufSize += 4;
                bufSize += 4;
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
                // The two order bytes are folded into the first term: 6 + 4 = 10, which matches
                // GetBufSize() + 2.
                bufSize += 4+2;
                bufSize += 4;
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                // Reads exactly 8 bytes from the current position, type first, so the buffer must
                // already be past the order bytes.
                type = _buf.getInt();
                resultCode = _buf.getInt();
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                _buf.putInt(type);
                _buf.putInt(resultCode);
    }
    public byte[] makeFullPackage()
    {
        int bufSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
        protocolBuf.put(getMainOrder());
        protocolBuf.put(getSubOrder());
        PutUnzipBuf(protocolBuf);
        return protocolBuf.getBuf();
    }
    public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
    {
        // A null target is skipped silently.
        if (_recBuf == null)
        { 
            return ;
        }
        _recBuf.put(getMainOrder());
        _recBuf.put(getSubOrder());
        PutUnzipBuf(_recBuf);
    }
    public byte[] makePackage()
    {
        int bufSize = GetBufSize();
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
        PutUnzipBuf(protocolBuf);
        return protocolBuf.getBuf();
    }
    public void readPackage(byte[] _buf)
    {
        // Decodes from the start of the wrapped array, which must therefore hold only the 8-byte
        // body.
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);;
        ReadUnzipBuf(protocolBuf);
    }
    public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

    //协议内容数据
    private int type;//类型
    private int resultCode;//结果
}
}
