/*
 * Carries a single int result code as a 4-byte body, with the same read, write and packaging
 * methods as the request classes. Its main and sub order bytes are both 3, the same pair MoveBldg
 * uses, so the header alone does not tell the two apart.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_003_MoveBldgRes : ALBasicProtocolPack._IALProtocolStructure {
private int resultCode;
 public GC2GS_003_003_MoveBldgRes(){
resultCode = 0;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)3;
}
public int getResultCode() {
 return this.resultCode;
}
public void setResultCode(int _resultCode ) { 
 this.resultCode = _resultCode;
}

    public int GetBufSize()
    {
        // One int field, so the body is 4 bytes and the full package 6.
        int __pkgSize = 0;
        __pkgSize += 4;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 resultCode = _buf.getInt(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putInt(resultCode); 
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)3);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        // A null buffer makes the call return with nothing written and no error raised.
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)3);
        PutUnzipBuf(_recBuf);
}
    public byte[] makePackage()
    {
        int __pkgSize = GetBufSize();
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);

        PutUnzipBuf(buf);
        return buf.getBuf();
    }
    /// <summary>
    /// Expects a body without the two order bytes, since ReadUnzipBuf reads resultCode straight
    /// away.
    /// </summary>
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
