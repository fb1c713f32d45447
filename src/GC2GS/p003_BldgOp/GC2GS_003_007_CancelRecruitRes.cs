/*
 * Carries bldgUid and a result code as a 12-byte body under header bytes 3 and 7, the same pair as
 * CancelRecruit. The long comes first, then the int, in both PutUnzipBuf and ReadUnzipBuf.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_007_CancelRecruitRes : ALBasicProtocolPack._IALProtocolStructure {
private long bldgUid;
private int resultCode;
 public GC2GS_003_007_CancelRecruitRes(){
bldgUid = 0L;
resultCode = 0;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)7;
}
public long getBldgUid() {
 return this.bldgUid;
}
public void setBldgUid(long _bldgUid ) { 
 this.bldgUid = _bldgUid;
}
public int getResultCode() {
 return this.resultCode;
}
public void setResultCode(int _resultCode ) { 
 this.resultCode = _resultCode;
}

    public int GetBufSize()
    {
        // 8 for bldgUid plus 4 for resultCode gives 12, and GetFullPackBufSize adds 2 for 14.
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 /// <summary>
 /// Must read the long before the int; the other order would take resultCode from the first 4 bytes
 /// of bldgUid.
 /// </summary>
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 bldgUid = _buf.getLong(); 
	 resultCode = _buf.getInt(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(bldgUid); 
	 _buf.putInt(resultCode); 
}
/// <summary>
/// Allocates 14 bytes, writes 3 and 7, then the 12-byte body, and returns the buffer's bytes.
/// </summary>
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)7);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)7);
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
