/*
 * Carries a result code, an id and a level as a 16-byte body laid out int, long, int, with header
 * bytes 3 and 5 shared with CancelBldgUp. The long sits between two ints, so the body is not
 * grouped by width, and any reorder must be made in PutUnzipBuf and ReadUnzipBuf together.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_005_CancelBldgUpRes : ALBasicProtocolPack._IALProtocolStructure {
private int resultCode;
private long id;
private int level;
 public GC2GS_003_005_CancelBldgUpRes(){
resultCode = 0;
id = 0L;
level = 0;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)5;
}
public int getResultCode() {
 return this.resultCode;
}
public void setResultCode(int _resultCode ) { 
 this.resultCode = _resultCode;
}
public long getId() {
 return this.id;
}
public void setId(long _id ) { 
 this.id = _id;
}
public int getLevel() {
 return this.level;
}
public void setLevel(int _level ) { 
 this.level = _level;
}

    public int GetBufSize()
    {
        // 4 for resultCode, 8 for id and 4 for level gives 16; with the two order bytes the full
        // package is 18.
        int __pkgSize = 0;
        __pkgSize += 4;
        __pkgSize += 8;
        __pkgSize += 4;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 /// <summary>
 /// Offsets follow from the sizes: resultCode at 0, id at 4, level at 12 within the body.
 /// </summary>
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 resultCode = _buf.getInt(); 
	 id = _buf.getLong(); 
	 level = _buf.getInt(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putInt(resultCode); 
	 _buf.putLong(id); 
	 _buf.putInt(level); 
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)5);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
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
        // Allocates exactly 16 bytes and writes no order bytes.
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
