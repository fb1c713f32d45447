/*
 * Carries BldgUid, a result code, a type and remainTm as a 24-byte body under header bytes 3 and
 * 8, shared with SpeedRecruit. Its layout is long, int, int, long, whereas SpeedUpBldgRes orders
 * similar fields int, int, long, long, so the two bodies are not interchangeable even though both
 * are 24 bytes.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_008_SpeedRecruitRes : ALBasicProtocolPack._IALProtocolStructure {
private long BldgUid;
private int resultCode;
private int type;
private long remainTm;
 public GC2GS_003_008_SpeedRecruitRes(){
BldgUid = 0L;
resultCode = 0;
type = 0;
remainTm = 0L;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)8;
}
public long getBldgUid() {
 return this.BldgUid;
}
public void setBldgUid(long _BldgUid ) { 
 this.BldgUid = _BldgUid;
}
public int getResultCode() {
 return this.resultCode;
}
public void setResultCode(int _resultCode ) { 
 this.resultCode = _resultCode;
}
public int getType() {
 return this.type;
}
public void setType(int _type ) { 
 this.type = _type;
}
public long getRemainTm() {
 return this.remainTm;
}
public void setRemainTm(long _remainTm ) { 
 this.remainTm = _remainTm;
}

    public int GetBufSize()
    {
        // 8 for BldgUid, 4 each for resultCode and type, and 8 for remainTm gives 24; 26 with the
        // order bytes.
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
        __pkgSize += 4;
        __pkgSize += 8;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 /// <summary>
 /// Offsets within the body: BldgUid at 0, resultCode at 8, type at 12, remainTm at 16; PutUnzipBuf
 /// writes the same sequence.
 /// </summary>
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 BldgUid = _buf.getLong(); 
	 resultCode = _buf.getInt(); 
	 type = _buf.getInt(); 
	 remainTm = _buf.getLong(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(BldgUid); 
	 _buf.putInt(resultCode); 
	 _buf.putInt(type); 
	 _buf.putLong(remainTm); 
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)8);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
/// <summary>
/// Writes 3 and 8 and then the body into the caller's buffer; null returns with nothing written.
/// </summary>
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)8);
        PutUnzipBuf(_recBuf);
}
    public byte[] makePackage()
    {
        int __pkgSize = GetBufSize();
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);

        PutUnzipBuf(buf);
        return buf.getBuf();
    }
    public void readPackage(byte[] _buf)
    {
        ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
        ReadUnzipBuf(buf);
    }
    public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf); 
    }


}
}
