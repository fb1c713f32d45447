/*
 * Holds a bookmark: an id, a GC2GS_PositionInfo, a name string and an int type. Encoding writes
 * bId, delegates to pos, then writes the name and type. Decoding reads them back in the same order
 * into the existing pos object.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_BookmarkInfo:_IALProtocolStructure{
private long bId;
private GC2GS_PositionInfo pos;
private string name;
private int type;
public GC2GS_BookmarkInfo(){
bId=0L;
// pos is created here because ReadUnzipBuf decodes into this instance rather than assigning a new
// one. Setting pos to null breaks both directions.
pos=new GC2GS_PositionInfo();
name=string.Empty;
type=0;
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public long getBId(){
return this.bId;
}
public void setBId(long _bId){
this.bId=_bId;
}
public GC2GS_PositionInfo getPos(){
return this.pos;
}
public void setPos(GC2GS_PositionInfo _pos){
this.pos=_pos;
}
public string getName(){
return this.name;
}
public void setName(string _name){
this.name=_name;
}
public int getType(){
return this.type;
}
public void setType(int _type){
this.type=_type;
}
public int GetBufSize(){
// 24 counts bId (8) and type (4) and leaves 12 bytes for pos, whose GetBufSize is not called. The
// encoded size of the name is added separately.
int _size=24;
_size+=ALProtocolCommon.GetStringBufSize(this.name);
return _size;
}
public int GetFullPackBufSize(){
int _size=26;
_size+=ALProtocolCommon.GetStringBufSize(this.name);
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.bId=_buf.getLong();
this.pos.ReadUnzipBuf(_buf);
this.name=_buf.getString();
this.type=_buf.getInt();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putLong(this.bId);
this.pos.PutUnzipBuf(_buf);
_buf.putString(this.name);
_buf.putInt(this.type);
}
public byte[] makeFullPackage(){
int size=this.GetBufSize()+2;
ALProtocolBuf _buf=ALProtocolBuf.allocate(size);
_buf.put(this.getMainOrder());
_buf.put(this.getSubOrder());
this.PutUnzipBuf(_buf);
return _buf.getBuf();
}
public void makeFullPackage(ALProtocolBuf _recBuf){
if(_recBuf==null)
{
return ;
}
_recBuf.put(this.getMainOrder());
_recBuf.put(this.getSubOrder());
this.PutUnzipBuf(_recBuf);
}
public byte[] makePackage(){
int size=this.GetBufSize();
ALProtocolBuf _buf=ALProtocolBuf.allocate(size);
this.PutUnzipBuf(_buf);
return _buf.getBuf();
}
public void readPackage(byte[] _buf){
ALProtocolBuf buf=new ALProtocolBuf(_buf);
this.ReadUnzipBuf(buf);
}
public void readPackage(ALProtocolBuf _buf){
this.ReadUnzipBuf(_buf);
}
}
}
