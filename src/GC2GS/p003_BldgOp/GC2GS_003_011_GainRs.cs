/*
 * Carries an id and an int type as a 12-byte body under header bytes 3 and 11. Writing and reading
 * follow the same id-then-type order, and the make methods differ only in whether the two order
 * bytes lead the body.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_011_GainRs : ALBasicProtocolPack._IALProtocolStructure {
private long id;
private int type;
 public GC2GS_003_011_GainRs(){
id = 0L;
type = 0;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)11;
}
public long getId() {
 return this.id;
}
public void setId(long _id ) { 
 this.id = _id;
}
public int getType() {
 return this.type;
}
public void setType(int _type ) { 
 this.type = _type;
}

    public int GetBufSize()
    {
        // 8 for id plus 4 for type gives 12; the full package is 14.
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    return (GetBufSize() + 2);
}
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 // Reads the long before the int, as PutUnzipBuf writes them; reordering one side only shifts
	 // type into the id's bytes.
	 id = _buf.getLong(); 
	 type = _buf.getInt(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(id); 
	 _buf.putInt(type); 
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)11);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf) {
        if (_recBuf == null)
        {
	    	return;
	    }
	
        _recBuf.put((byte)3);
        _recBuf.put((byte)11);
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
    /// Decodes from a body without a header; to read a full package, the two order bytes must be
    /// consumed first.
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
