/*
 * Reply to order 7/3 carrying a list of GC2GS_CounterInfo records, encoded as a 16-bit count
 * followed by each record's bytes. Callers fill it through addRecordList and read it through
 * getRecordList. Record encoding is handed to GC2GS_CounterInfo's own PutUnzipBuf and
 * ReadUnzipBuf, while the size here assumes a fixed width for every record.
 */
using System.Collections.Generic;
namespace GC2GS.p007_OtherOp
{
public class GC2GS_007_003_DailyReocrdListRes : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_007_003_DailyReocrdListRes() 
    {
        recordList = new List<GC2GS_CounterInfo>();
    }
    public byte getMainOrder()
    {
        return 7;
    }
    public byte getSubOrder()
    {
        return 3;
    }
    /// <summary>
    /// Returns the backing list itself, so changes made through it alter what gets serialized.
    /// </summary>
    public List<GC2GS_CounterInfo> getRecordList() 
    {
        return this.recordList;
    }
    public void addRecordList(GC2GS_CounterInfo _recordList) 
    {
        this.recordList.Add(_recordList);
    }
    public int GetBufSize()
    {
        int bufSize = 0;
        // Sizes each record at a flat 8 bytes instead of asking the record. With two records the
        // body is 2 + 2*8 = 18, and makeFullPackage allocates 20.
        bufSize += 2 + recordList.Count*8;
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        bufSize += 2;
        bufSize += 2 + recordList.Count*8;
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        // Decoded records are appended to the current list, so reading into a used instance keeps
        // its old entries. A count of zero or less reads nothing.
        short recordListCounter = _buf.getShort();
        for (int i = 0; i < recordListCounter; i++)
        {
            GC2GS_CounterInfo recordListVO = new GC2GS_CounterInfo();
            recordListVO.ReadUnzipBuf(_buf);
            recordList.Add(recordListVO);
        }
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        // The count goes first, as a short, so the reader knows how many records follow.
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
    private List<GC2GS_CounterInfo> recordList;//计数信息
}
}
