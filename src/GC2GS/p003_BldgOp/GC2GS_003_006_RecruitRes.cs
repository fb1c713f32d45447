/*
 * Carries bldgUid, a result code and a type as a 16-byte body with header bytes 3 and 6, the same
 * as Recruit. Here bldgUid, not resultCode, is the first field on the wire.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_006_RecruitRes : ALBasicProtocolPack._IALProtocolStructure {
private long bldgUid;
private int resultCode;
private int type;
 public GC2GS_003_006_RecruitRes(){
bldgUid = 0L;
resultCode = 0;
type = 0;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)6;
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
public int getType() {
 return this.type;
}
public void setType(int _type ) { 
 this.type = _type;
}

    public int GetBufSize()
    {
        // 8 for bldgUid plus 4 each for resultCode and type gives 16; 18 with the order bytes.
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
        __pkgSize += 4;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 // Reads long, int, int in the order PutUnzipBuf writes them; swapping resultCode and type on
	 // one side only would silently exchange their values, since both are 4 bytes.
	 bldgUid = _buf.getLong(); 
	 resultCode = _buf.getInt(); 
	 type = _buf.getInt(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(bldgUid); 
	 _buf.putInt(resultCode); 
	 _buf.putInt(type); 
}
public byte[] makeFullPackage() {
        // Sized to exactly 18 bytes: header bytes 3 and 6, then the body.
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)6);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)6);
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
