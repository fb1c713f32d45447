/*
 * Describes one building (id, item id, level, exp, map position, area) plus an opaque featureData
 * byte blob, and reads or writes them in one fixed order. The blob is passed through as raw bytes
 * and is never parsed by this class.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_BldgInfo:_IALProtocolStructure{
private long id;
private int bldgItemId;
private int level;
private int exp;
private int posX;
private int posY;
private int areaId;
/// <summary>
/// Starts null. getFeatureData returns the same array reference that the setter received.
/// </summary>
private byte[] featureData;
public GC2GS_BldgInfo(){
id=0L;
bldgItemId=0;
level=0;
exp=0;
posX=0;
posY=0;
areaId=0;
featureData=null;
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public long getId(){
return this.id;
}
public void setId(long _id){
this.id=_id;
}
public int getBldgItemId(){
return this.bldgItemId;
}
public void setBldgItemId(int _bldgItemId){
this.bldgItemId=_bldgItemId;
}
public int getLevel(){
return this.level;
}
public void setLevel(int _level){
this.level=_level;
}
public int getExp(){
return this.exp;
}
public void setExp(int _exp){
this.exp=_exp;
}
public int getPosX(){
return this.posX;
}
public void setPosX(int _posX){
this.posX=_posX;
}
public int getPosY(){
return this.posY;
}
public void setPosY(int _posY){
this.posY=_posY;
}
public int getAreaId(){
return this.areaId;
}
public void setAreaId(int _areaId){
this.areaId=_areaId;
}
public byte[] getFeatureData(){
return this.featureData;
}
public void setFeatureData(byte[] _featureData){
this.featureData=_featureData;
}
public int GetBufSize(){
// 32 is one long id (8) plus six ints (6*4). The blob adds a 4-byte length prefix plus its bytes,
// and a null blob counts as 0 bytes. For example, a 10-byte blob gives 32+4+10 = 46.
int _size=32;
_size+=4+((featureData!=null)?featureData.Length:0);
return _size;
}
public int GetFullPackBufSize(){
int _size=34;
_size+=4+((featureData!=null)?featureData.Length:0);
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.id=_buf.getLong();
this.bldgItemId=_buf.getInt();
this.level=_buf.getInt();
this.exp=_buf.getInt();
this.posX=_buf.getInt();
this.posY=_buf.getInt();
this.areaId=_buf.getInt();
// Replaces featureData with the length-prefixed byte block read from the buffer.
this.featureData=_buf.getByteBuffer();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putLong(this.id);
_buf.putInt(this.bldgItemId);
_buf.putInt(this.level);
_buf.putInt(this.exp);
_buf.putInt(this.posX);
_buf.putInt(this.posY);
_buf.putInt(this.areaId);
_buf.putByteBuffer(this.featureData);
}
public byte[] makeFullPackage(){
// 2 header bytes plus the body. With a null blob that is 2+32+4 = 38.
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
