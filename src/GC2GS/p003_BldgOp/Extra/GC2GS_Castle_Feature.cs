/*
 * Holds castle figures: ver, a float prosperity, an int maxProsperity and remainTm. All are 4
 * bytes wide and are encoded in that order into a fixed 16-byte body.
 */
using ALBasicProtocolPack;
using GC2GS;
namespace GC2GS.p003_BldgOp.Extra{
public class GC2GS_Castle_Feature:_IALProtocolStructure{
private int ver;
/// <summary>
/// Stored as a float while maxProsperity is an int. The two use different wire encodings (putFloat
/// and putInt), so swapping their order on one side would misread both values.
/// </summary>
private float prosperity;
private int maxProsperity;
private int remainTm;
public GC2GS_Castle_Feature(){
ver=0;
prosperity=0f;
maxProsperity=0;
remainTm=0;
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public int getVer(){
return this.ver;
}
public void setVer(int _ver){
this.ver=_ver;
}
public float getProsperity(){
return this.prosperity;
}
public void setProsperity(float _prosperity){
this.prosperity=_prosperity;
}
public int getMaxProsperity(){
return this.maxProsperity;
}
public void setMaxProsperity(int _maxProsperity){
this.maxProsperity=_maxProsperity;
}
public int getRemainTm(){
return this.remainTm;
}
public void setRemainTm(int _remainTm){
this.remainTm=_remainTm;
}
public int GetBufSize(){
// Four 4-byte values; the size is constant because no field has variable length.
int _size=16;
return _size;
}
public int GetFullPackBufSize(){
int _size=18;
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.ver=_buf.getInt();
this.prosperity=_buf.getFloat();
this.maxProsperity=_buf.getInt();
this.remainTm=_buf.getInt();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putInt(this.ver);
_buf.putFloat(this.prosperity);
_buf.putInt(this.maxProsperity);
_buf.putInt(this.remainTm);
}
public byte[] makeFullPackage(){
// The 16-byte body plus the two zero order bytes gives an 18-byte array, matching
// GetFullPackBufSize.
int size=this.GetBufSize()+2;
ALProtocolBuf _buf=ALProtocolBuf.allocate(size);
_buf.put(this.getMainOrder());
_buf.put(this.getSubOrder());
this.PutUnzipBuf(_buf);
return _buf.getBuf();
}
public void makeFullPackage(ALProtocolBuf _recBuf){
// A null target returns without writing anything.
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
