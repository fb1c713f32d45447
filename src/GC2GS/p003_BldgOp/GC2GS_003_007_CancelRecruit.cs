/*
 * Carries a single bldgUid long as an 8-byte body under header bytes 3 and 7. makeFullPackage and
 * makePackage differ only in whether those two bytes come before the body, and readPackage expects
 * the body alone.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_007_CancelRecruit : ALBasicProtocolPack._IALProtocolStructure {
private long bldgUid;
 public GC2GS_003_007_CancelRecruit(){
bldgUid = 0L;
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

    public int GetBufSize()
    {
        // One long, 8 bytes; full package 10.
        int __pkgSize = 0;
        __pkgSize += 8;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 bldgUid = _buf.getLong(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(bldgUid); 
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)7);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
/// <summary>
/// Writes into a caller-owned buffer rather than allocating; with null nothing is written and no
/// exception is thrown.
/// </summary>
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
        // Wraps the given array and reads bldgUid from it, so the array must not start with the
        // order bytes.
        ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
        ReadUnzipBuf(buf);
    }
    public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
    {
        ReadUnzipBuf(_buf); 
    }


}
}
