/*
 * Carries a single long id as an 8-byte body, with main order 3 and sub order 5 as its header
 * bytes. The make methods produce either the body alone or header plus body, and the read methods
 * decode a body whose first 8 bytes are the id.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_005_CancelBldgUp : ALBasicProtocolPack._IALProtocolStructure {
private long id;
 public GC2GS_003_005_CancelBldgUp(){
id = 0L;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)5;
}
public long getId() {
 return this.id;
}
public void setId(long _id ) { 
 this.id = _id;
}

    public int GetBufSize()
    {
        // Only the long id, so 8 bytes; the full package is 10.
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
	 id = _buf.getLong(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(id); 
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)5);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
/// <summary>
/// Writes header then body into the caller's buffer instead of allocating one; null leaves the call
/// with nothing written.
/// </summary>
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)5);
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
