/*
 * Carries a name check request with main order 7 and sub order 2, whose body is an int type
 * followed by a string name. makeFullPackage writes the two order bytes and then the body,
 * makePackage writes the body alone, and readPackage fills the fields from a body that starts at
 * the buffer's current position. PutUnzipBuf and ReadUnzipBuf must keep the same field order, int
 * then string, or each side misreads the other.
 */
namespace GC2GS.p007_OtherOp
{
public class GC2GS_007_002_CheckName : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_007_002_CheckName() 
    {
        type = 0;
        name = string.Empty;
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
    public string getName() 
    {
        return this.name;
    }
    public void setName(string _name) 
    {
        this.name = _name;
    }
    /// <summary>
    /// Body size is 4 bytes for the int type plus whatever ALProtocolCommon.GetStringBufSize
    /// reports for the name, and makePackage allocates exactly this much.
    /// </summary>
    public int GetBufSize()
    {
        int bufSize = 0;
                bufSize += 4;
                bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
                // The extra 2 counts the two order bytes, so the result equals GetBufSize() + 2,
                // the size makeFullPackage allocates.
                bufSize += 4+2;
                bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                type = _buf.getInt();
                name = _buf.getString();
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                _buf.putInt(type);
                _buf.putString(name);
    }
    public byte[] makeFullPackage()
    {
        int bufSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
        // readPackage does not consume these two order bytes, so a receiver must strip them before
        // passing on the rest.
        protocolBuf.put(getMainOrder());
        protocolBuf.put(getSubOrder());
        PutUnzipBuf(protocolBuf);
        return protocolBuf.getBuf();
    }
    public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
    {
        // A null target is ignored and nothing is written, with no error raised.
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
        // The array must hold only the body; a full package here would read the order bytes as
        // part of the type.
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);;
        ReadUnzipBuf(protocolBuf);
    }
    public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

    //协议内容数据
    private int type;//类型
    private string name;//名称
}
}
