/*
 * Reply with main order 8 and sub order 1 carrying a list of int actor ids. The body is a 16-bit
 * count followed by each id as a 4-byte int, so its size depends only on the count. Callers add
 * ids with addActorList, and getActorList returns the live list, so edits through it change the
 * next serialization.
 */
using System.Collections.Generic;
namespace GC2GS.p008_TeamOp
{
public class GC2GS_008_001_TeamListRes : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_008_001_TeamListRes() 
    {
        actorList = new List<int>();
    }
    public byte getMainOrder()
    {
        return 8;
    }
    public byte getSubOrder()
    {
        return 1;
    }
    public List<int> getActorList() 
    {
        return this.actorList;
    }
    public void addActorList(int _actorList) 
    {
        this.actorList.Add(_actorList);
    }
    public int GetBufSize()
    {
        int bufSize = 0;
        // A 2-byte count plus 4 per id: three ids give 2 + 12 = 14, and 16 with the order bytes.
        bufSize += 2 + actorList.Count*4;
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
        bufSize += 2;
        // Adds the 2 order bytes to the GetBufSize formula, so it equals GetBufSize() + 2.
        bufSize += 2 + actorList.Count*4;
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        // The count read here sets the number of ids parsed; each one is appended to the existing
        // list, which is not cleared first.
        short actorListCounter = _buf.getShort();
        for (int i = 0; i < actorListCounter; i++)
        {
            int actorListVO = 0;
                        actorListVO = _buf.getInt();
            actorList.Add(actorListVO);
        }
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        // The count must precede the ids so the reader knows when to stop.
        _buf.putShort((short)actorList.Count);
        for (int i = 0; i < actorList.Count; i++)
        {
            _buf.putInt(actorList[i]);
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
    private List<int> actorList;//队伍当中的成员
}
}
