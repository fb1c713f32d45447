/*
 * Carries bldgUid, an int type and a nested GC2GS_SoldierInfo, writing the two scalars and then
 * handing the same buffer to the nested object for its own fields. The nested object is created in
 * the constructor and decoded into in place, so a caller holding it from getSoliderInfo sees the
 * new values after a read.
 */
namespace GC2GS.p003_BldgOp {

public class GC2GS_003_006_Recruit : ALBasicProtocolPack._IALProtocolStructure {
private long bldgUid;
private int type;
private GC2GS_SoldierInfo soliderInfo;
 public GC2GS_003_006_Recruit(){
bldgUid = 0L;
type = 0;
soliderInfo = new GC2GS_SoldierInfo();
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
public int getType() {
 return this.type;
}
public void setType(int _type ) { 
 this.type = _type;
}
public GC2GS_SoldierInfo getSoliderInfo() {
 return this.soliderInfo;
}
/// <summary>
/// Passing null here makes the next PutUnzipBuf or ReadUnzipBuf throw on the nested call.
/// </summary>
public void setSoliderInfo(GC2GS_SoldierInfo _soliderInfo ) { 
 this.soliderInfo = _soliderInfo;
}

    public int GetBufSize()
    {
        // 8 for bldgUid and 4 for type, plus 8 counted for soliderInfo, totals 20, or 22 with the
        // header; the nested writes must stay within those 8 bytes because makePackage allocates
        // exactly this size.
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
	 bldgUid = _buf.getLong(); 
	 type = _buf.getInt(); 
	soliderInfo.ReadUnzipBuf(_buf);
}
 public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
{
	 _buf.putLong(bldgUid); 
	 _buf.putInt(type); 
	soliderInfo.PutUnzipBuf(_buf);
}
public byte[] makeFullPackage() {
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
