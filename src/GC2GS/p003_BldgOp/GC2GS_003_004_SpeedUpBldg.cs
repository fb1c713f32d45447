/*
 * Carries an id, an int type and a nested GC2GS_ItemInfo, writing the two scalars and then letting
 * the nested object write itself into the same buffer. The constructor creates the nested object
 * so reading and writing have an instance to work on. If setItems is given null, the nested call
 * in PutUnzipBuf or ReadUnzipBuf throws.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_004_SpeedUpBldg : ALBasicProtocolPack._IALProtocolStructure {
private long id;
private int type;
private GC2GS_ItemInfo items;
 public GC2GS_003_004_SpeedUpBldg(){
id = 0L;
type = 0;
items = new GC2GS_ItemInfo();
 }
public byte getMainOrder() {
return (byte)3;
}
public byte getSubOrder() {
return (byte)4;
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
public GC2GS_ItemInfo getItems() {
 return this.items;
}
public void setItems(GC2GS_ItemInfo _items ) { 
 this.items = _items;
}

    /// <summary>
    /// 8 for id and 4 for type, plus a fixed 8 counted for items; the nested object's writes must
    /// fit that 8, since makePackage allocates exactly this total.
    /// </summary>
    public int GetBufSize()
    {
        int __pkgSize = 0;
        __pkgSize += 8;
        __pkgSize += 4;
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
	 type = _buf.getInt(); 
	// Decodes the nested items in place after id and type, into the existing object rather than a
	// new one.
	items.ReadUnzipBuf(_buf);
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(id); 
	 _buf.putInt(type); 
	items.PutUnzipBuf(_buf);
}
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
