/*
 * Holds an id, an x and y position and an area id, and turns them into or out of a fixed 20-byte
 * body in an ALProtocolBuf. GetBufSize sizes the body, and PutUnzipBuf and ReadUnzipBuf write and
 * read the fields in one shared order. The make and read methods wrap those calls, with or without
 * a leading main-order byte and sub-order byte.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_003_MoveBldg : ALBasicProtocolPack._IALProtocolStructure {
private long id;
private int posX;
private int posY;
private int areaId;
 public GC2GS_003_003_MoveBldg(){
id = 0L;
posX = 0;
posY = 0;
areaId = 0;
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)3;
}
public long getId() {
 return this.id;
}
public void setId(long _id ) { 
 this.id = _id;
}
public int getPosX() {
 return this.posX;
}
public void setPosX(int _posX ) { 
 this.posX = _posX;
}
public int getPosY() {
 return this.posY;
}
public void setPosY(int _posY ) { 
 this.posY = _posY;
}
public int getAreaId() {
 return this.areaId;
}
public void setAreaId(int _areaId ) { 
 this.areaId = _areaId;
}

    /// <summary>
    /// 8 for the long id plus 4 each for posX, posY and areaId gives 20; this sum must match what
    /// PutUnzipBuf writes.
    /// </summary>
    public int GetBufSize()
    {
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
        __pkgSize += 4;
        __pkgSize += 4;
        return __pkgSize; 
    }

public int GetFullPackBufSize()
{
    // Adds the two order bytes, so 20 becomes 22.
    return (GetBufSize() + 2);
}
 /// <summary>
 /// Field order here must mirror PutUnzipBuf, or every later field is read from the wrong offset.
 /// </summary>
 public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{	
	 id = _buf.getLong(); 
	 posX = _buf.getInt(); 
	 posY = _buf.getInt(); 
	 areaId = _buf.getInt(); 
			
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(id); 
	 _buf.putInt(posX); 
	 _buf.putInt(posY); 
	 _buf.putInt(areaId); 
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
