/*
 * Links a castle job id to a hero id as two ints, encoded job first and hero second in a fixed
 * 8-byte body.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_CastleJobForHeroInfo:_IALProtocolStructure{
private int jobId;
private int heroId;
public GC2GS_CastleJobForHeroInfo(){
jobId=0;
heroId=0;
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public int getJobId(){
return this.jobId;
}
public void setJobId(int _jobId){
this.jobId=_jobId;
}
public int getHeroId(){
return this.heroId;
}
public void setHeroId(int _heroId){
this.heroId=_heroId;
}
public int GetBufSize(){
// 4 bytes per int. There are no variable fields, so the value is constant.
int _size=8;
return _size;
}
public int GetFullPackBufSize(){
int _size=10;
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
// This order must match PutUnzipBuf exactly. Swapping the two reads would silently exchange the
// job and hero ids, because both are plain ints.
this.jobId=_buf.getInt();
this.heroId=_buf.getInt();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putInt(this.jobId);
_buf.putInt(this.heroId);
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
// A null buffer makes this call a no-op.
if(_recBuf==null)
{
return ;
}
_recBuf.put(this.getMainOrder());
_recBuf.put(this.getSubOrder());
this.PutUnzipBuf(_recBuf);
}
public byte[] makePackage(){
// Without the two order bytes, the result is exactly the 8-byte body.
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
