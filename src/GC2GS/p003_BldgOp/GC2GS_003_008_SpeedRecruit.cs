/*
 * Carries bldgUid, an int type, a bool isFree and a nested GC2GS_ItemInfo, writing the scalars and
 * then passing the buffer on to the nested object. The bool takes one byte, so the body is not
 * aligned to 4: the nested items start at offset 13.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_008_SpeedRecruit : ALBasicProtocolPack._IALProtocolStructure {
private long bldgUid;
private int type;
private bool isFree;
private GC2GS_ItemInfo items;
 public GC2GS_003_008_SpeedRecruit(){
bldgUid = 0L;
type = 0;
isFree = false;
items = new GC2GS_ItemInfo();
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)8;
}
public long getBldgUid() {
 return this.bldgUid;
}
public void setBldgUid(long _bldgUid ) { 
 this.bldgUid = _bldgUid;
}
public int getType() {
 return this.type;
}
public void setType(int _type ) { 
 this.type = _type;
}
public bool getIsFree() {
 return this.isFree;
}
public void setIsFree(bool _isFree ) { 
 this.isFree = _isFree;
}
public GC2GS_ItemInfo getItems() {
 return this.items;
}
public void setItems(GC2GS_ItemInfo _items ) { 
 this.items = _items;
}

    public int GetBufSize()
    {
        // 8 + 4 + 1 + 8 gives 21, and 23 with the header; the 8 for items must match what the
        // nested object writes, because makePackage allocates exactly this size.
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
        __pkgSize += 1;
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
	 type = _buf.getInt(); 
	 // Any nonzero byte reads as true, so a written 1 and a stray 2 both decode to true; only 0 is
	 // false.
	 isFree = _buf.get()!=0 ; 
	items.ReadUnzipBuf(_buf);
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(bldgUid); 
	 _buf.putInt(type); 
	 // Writes true as 1 and false as 0 in a single byte.
	 _buf.put(isFree? (byte)1:(byte)0); 
	items.PutUnzipBuf(_buf);
}
public byte[] makeFullPackage() {
        int __pkgSize = GetBufSize() + 2;
        ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(__pkgSize);
        buf.put((byte)3);
        buf.put((byte)8);
        PutUnzipBuf(buf);
        return buf.getBuf();
}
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
