/*
 * Wraps a single GC2GS_SoldierInfo and hands both encoding and decoding entirely to it, adding no
 * fields of its own.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_Barracks_Feature:_IALProtocolStructure{
private GC2GS_SoldierInfo recruitingInfo;
public GC2GS_Barracks_Feature(){
// Created eagerly so that ReadUnzipBuf can decode into it without a null check. setRecruitingInfo
// can replace it, and if it is replaced with null, both PutUnzipBuf and ReadUnzipBuf throw
// NullReferenceException.
this.recruitingInfo=new GC2GS_SoldierInfo();
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public GC2GS_SoldierInfo getRecruitingInfo(){
return this.recruitingInfo;
}
public void setRecruitingInfo(GC2GS_SoldierInfo _recruitingInfo){
this.recruitingInfo=_recruitingInfo;
}
public int GetBufSize(){
// A constant 8 bytes is returned and recruitingInfo's own size is not consulted. makePackage
// therefore allocates exactly 8 bytes whatever the nested object writes.
int _size=8;
return _size;
}
public int GetFullPackBufSize(){
int _size=10;
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.recruitingInfo.ReadUnzipBuf(_buf);
}
public void PutUnzipBuf(ALProtocolBuf _buf){
this.recruitingInfo.PutUnzipBuf(_buf);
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
