/*
 * A request with order 7/5 carrying a single int rank type as its whole 4-byte body.
 * makeFullPackage prefixes main order 7 and sub order 5, giving 6 bytes, and readPackage expects
 * only the body. The layout is the same as the order 7/4 request; only the sub order differs.
 */
namespace GC2GS.p007_OtherOp
{
public class GC2GS_007_005_GuildRank : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_007_005_GuildRank() 
    {
        rankType = 0;
    }
    public byte getMainOrder()
    {
        return 7;
    }
    public byte getSubOrder()
    {
        return 5;
    }
    public int getRankType() 
    {
        return this.rankType;
    }
    public void setRankType(int _rankType) 
    {
        this.rankType = _rankType;
    }
    public int GetBufSize()
    {
        int bufSize = 0;
                bufSize += 4;
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
                // 4 for rankType plus the 2 order bytes, so the result equals GetBufSize() + 2.
                bufSize += 4+2;
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                rankType = _buf.getInt();
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                _buf.putInt(rankType);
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
        // A null target is ignored, and nothing is written to it.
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
        // Decodes from the start of the array, which must hold the body only, without the order
        // bytes.
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);;
        ReadUnzipBuf(protocolBuf);
    }
    public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

    //协议内容数据
    private int rankType;//排行类型
}
}
