/*
 * Records progress on one chapter as three ints, chapterId, progress and rewardStage, which are
 * written and read in that order as a 12-byte body.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_ChapterTaskInfo:_IALProtocolStructure{
private int chapterId;
private int progress;
private int rewardStage;
public GC2GS_ChapterTaskInfo(){
chapterId=0;
progress=0;
rewardStage=0;
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public int getChapterId(){
return this.chapterId;
}
public void setChapterId(int _chapterId){
this.chapterId=_chapterId;
}
public int getProgress(){
return this.progress;
}
public void setProgress(int _progress){
this.progress=_progress;
}
public int getRewardStage(){
return this.rewardStage;
}
public void setRewardStage(int _rewardStage){
this.rewardStage=_rewardStage;
}
public int GetBufSize(){
// Three 4-byte ints; the size is fixed whatever the values are.
int _size=12;
return _size;
}
public int GetFullPackBufSize(){
// The 12-byte body plus 2 order bytes gives 14.
int _size=14;
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.chapterId=_buf.getInt();
// All three fields share one type, so reordering these reads or the writes below would shift
// values between fields without any error.
this.progress=_buf.getInt();
this.rewardStage=_buf.getInt();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putInt(this.chapterId);
_buf.putInt(this.progress);
_buf.putInt(this.rewardStage);
}
public byte[] makeFullPackage(){
int size=this.GetBufSize()+2;
// Allocates 14 bytes and writes the zero main and sub order bytes before the body.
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
// No order bytes are skipped, so the array must hold only the body, as makePackage produces it.
ALProtocolBuf buf=new ALProtocolBuf(_buf);
this.ReadUnzipBuf(buf);
}
public void readPackage(ALProtocolBuf _buf){
this.ReadUnzipBuf(_buf);
}
}
}
