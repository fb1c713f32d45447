/*
 * Carries a result code, a type, an id and remainTm as a 24-byte body, under main order 3 and sub
 * order 4, the same pair as SpeedUpBldg. Field order on the wire is resultCode, type, id,
 * remainTm, while the request puts id first, so neither layout can be read with the other's code.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_004_SpeedUpBldgRes : ALBasicProtocolPack._IALProtocolStructure {
private int resultCode;
private int type;
private long id;
private long remainTm;
 public GC2GS_003_004_SpeedUpBldgRes(){
resultCode = 0;
type = 0;
id = 0L;
remainTm = 0L;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)4;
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
public long getId() {
 return this.id;
}
public void setId(long _id ) { 
 this.id = _id;
}
public long getRemainTm() {
 return this.remainTm;
}
public void setRemainTm(long _remainTm ) { 
 this.remainTm = _remainTm;
}

    public int GetBufSize()
    {
        // 4 + 4 for the two ints and 8 + 8 for the two longs gives 24, and the full package is 26.
        int __pkgSize = 0;
        __pkgSize += 4;
        __pkgSize += 4;
        __pkgSize += 8;
        __pkgSize += 8;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 /// <summary>
 /// Reads the two ints before the two longs, mirroring PutUnzipBuf exactly.
 /// </summary>
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 resultCode = _buf.getInt(); 
	 type = _buf.getInt(); 
	 id = _buf.getLong(); 
	 remainTm = _buf.getLong(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putInt(resultCode); 
	 _buf.putInt(type); 
	 _buf.putLong(id); 
	 _buf.putLong(remainTm); 
}
/// <summary>
/// Writes the order bytes 3 and 4 first, then the 24-byte body, into a buffer of exactly 26 bytes.
/// </summary>
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)4);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)4);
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
