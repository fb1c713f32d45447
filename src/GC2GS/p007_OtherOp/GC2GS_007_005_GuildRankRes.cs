/*
 * Reply to order 7/5 carrying the rank type, the caller's own current rank and a list of
 * GC2GS_GuildRankInfo entries. The layout is two ints, a short count, and then each entry's own
 * encoding, produced and consumed by GC2GS_GuildRankInfo. Sizes add up each entry's GetBufSize, so
 * entry width need not be fixed. The write and read paths must keep the same order: rankType,
 * ownerRank, count, entries.
 */
using System.Collections.Generic;
namespace GC2GS.p007_OtherOp
{
public class GC2GS_007_005_GuildRankRes : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_007_005_GuildRankRes() 
    {
        rankType = 0;
        ownerRank = 0;
        recordList = new List<GC2GS_GuildRankInfo>();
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
    public int getOwnerRank() 
    {
        return this.ownerRank;
    }
    public void setOwnerRank(int _ownerRank) 
    {
        this.ownerRank = _ownerRank;
    }
    /// <summary>
    /// Hands out the backing list, so callers that modify it change the next serialization.
    /// </summary>
    public List<GC2GS_GuildRankInfo> getRecordList() 
    {
        return this.recordList;
    }
    public void addRecordList(GC2GS_GuildRankInfo _recordList) 
    {
        this.recordList.Add(_recordList);
    }
    public int GetBufSize()
    {
        int bufSize = 0;
                // 4 + 4 for the ints, 2 for the count, and then each entry's size. With two
                // entries of 20 bytes the body is 10 + 40 = 50, and 52 with the order bytes.
                bufSize += 4;
                bufSize += 4;
        bufSize += 2;
		for (int i = 0; i < recordList.Count; i++)
        {
			bufSize += recordList[i].GetBufSize();
        }
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
                // The order bytes are added to the first int's 4, so this always comes to
                // GetBufSize() + 2.
                bufSize += 4+2;
                bufSize += 4;
        bufSize += 2;
		for (int i = 0; i < recordList.Count; i++)
        {
			bufSize += recordList[i].GetBufSize();
        }
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                rankType = _buf.getInt();
                ownerRank = _buf.getInt();
        // The short count decides how many entries are parsed; each one is read in sequence from
        // the same buffer and appended without clearing earlier entries.
        short recordListCounter = _buf.getShort();
        for (int i = 0; i < recordListCounter; i++)
        {
            GC2GS_GuildRankInfo recordListVO = new GC2GS_GuildRankInfo();
            recordListVO.ReadUnzipBuf(_buf);
            recordList.Add(recordListVO);
        }
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                _buf.putInt(rankType);
                _buf.putInt(ownerRank);
        // The count written must equal the number of entries that follow, or the reader goes out
        // of step.
        _buf.putShort((short)recordList.Count);
        for (int i = 0; i < recordList.Count; i++)
        {
            recordList[i].PutUnzipBuf(_buf);
        }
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
        ALBasicProtocolPack.ALProtocolBuf protocolBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);;
        ReadUnzipBuf(protocolBuf);
    }
    public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf);
    }

    //协议内容数据
    private int rankType;//排行类型
    private int ownerRank;//自己当前的名次
    private List<GC2GS_GuildRankInfo> recordList;//排行信息
}
}
