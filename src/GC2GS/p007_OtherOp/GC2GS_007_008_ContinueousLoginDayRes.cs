/*
 * Reply to order 7/8 with an int day and a bool flag, written as 4 bytes and then 1 byte.
 * makeFullPackage writes the order bytes 7 and 8 before that 5-byte body. The flag is encoded as a
 * single byte, 1 for true and 0 for false, and decoded from one byte read back.
 */
namespace GC2GS.p007_OtherOp
{
public class GC2GS_007_008_ContinueousLoginDayRes : ALBasicProtocolPack._IALProtocolStructure
{
    public GC2GS_007_008_ContinueousLoginDayRes() 
    {
        day = 0;
        isHintDailyLogIn = false;
    }
    public byte getMainOrder()
    {
        return 7;
    }
    public byte getSubOrder()
    {
        return 8;
    }
    public int getDay() 
    {
        return this.day;
    }
    public void setDay(int _day) 
    {
        this.day = _day;
    }
    public bool getIsHintDailyLogIn() 
    {
        return this.isHintDailyLogIn;
    }
    public void setIsHintDailyLogIn(bool _isHintDailyLogIn) 
    {
        this.isHintDailyLogIn = _isHintDailyLogIn;
    }
    public int GetBufSize()
    {
        int bufSize = 0;
                // 4 for day plus 1 for the flag gives 5, and 7 in a full package.
                bufSize += 4;
                bufSize += 1;
        return bufSize;
    }
    public int GetFullPackBufSize()
    {
        int bufSize = 0;
                bufSize += 4+2;
                bufSize += 1;
        return bufSize;
    }
    public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                day = _buf.getInt();
                // Any nonzero byte decodes as true, and only 0 decodes as false.
                isHintDailyLogIn = _buf.get() == 0 ? false : true;
    }
    public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
                _buf.putInt(day);
                // Always written as exactly 1 or 0.
                _buf.put(isHintDailyLogIn ? ((byte)0x01) : ((byte)0x00));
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
        // A null target is skipped without writing.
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
    private int day;
    private bool isHintDailyLogIn;
}
}
