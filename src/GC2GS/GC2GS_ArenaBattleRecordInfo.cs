/*
 * Holds one arena battle record (ids, the opponent's icon, level and name, a rank change, tm, win
 * and attack flags, and a fight id) and converts it to and from an ALProtocolBuf. PutUnzipBuf and
 * ReadUnzipBuf walk the fields in the same fixed order, so a change to one must be mirrored in the
 * other and in both size methods. makePackage and makeFullPackage size a buffer with GetBufSize
 * first and then fill it; the full form puts the two order bytes in front.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_ArenaBattleRecordInfo:_IALProtocolStructure{
private long id;
private long eUid;
private int eIcon;
private int eLevel;
private string eName;
private int rankChange;
private int tm;
private bool win;
private bool attack;
private long fightId;
public GC2GS_ArenaBattleRecordInfo(){
id=0L;
eUid=0L;
eIcon=0;
eLevel=0;
eName=string.Empty;
rankChange=0;
tm=0;
win=false;
attack=false;
fightId=0L;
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
public long getEUid(){
return this.eUid;
}
public void setEUid(long _eUid){
this.eUid=_eUid;
}
public int getEIcon(){
return this.eIcon;
}
public void setEIcon(int _eIcon){
this.eIcon=_eIcon;
}
public int getELevel(){
return this.eLevel;
}
public void setELevel(int _eLevel){
this.eLevel=_eLevel;
}
public string getEName(){
return this.eName;
}
public void setEName(string _eName){
this.eName=_eName;
}
public int getRankChange(){
return this.rankChange;
}
public void setRankChange(int _rankChange){
this.rankChange=_rankChange;
}
public int getTm(){
return this.tm;
}
public void setTm(int _tm){
this.tm=_tm;
}
public bool getWin(){
return this.win;
}
public void setWin(bool _win){
this.win=_win;
}
public bool getAttack(){
return this.attack;
}
public void setAttack(bool _attack){
this.attack=_attack;
}
public long getFightId(){
return this.fightId;
}
public void setFightId(long _fightId){
this.fightId=_fightId;
}
public int GetBufSize(){
// 42 is the fixed part: three longs (8+8+8), four ints (4*4) and the two flag bytes (1+1). The
// encoded size of the name is added on top.
int _size=42;
_size+=ALProtocolCommon.GetStringBufSize(this.eName);
return _size;
}
public int GetFullPackBufSize(){
// This is the GetBufSize result plus 2 for the main and sub order bytes that makeFullPackage
// writes first.
int _size=44;
_size+=ALProtocolCommon.GetStringBufSize(this.eName);
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.id=_buf.getLong();
this.eUid=_buf.getLong();
this.eIcon=_buf.getInt();
this.eLevel=_buf.getInt();
this.eName=_buf.getString();
this.rankChange=_buf.getInt();
this.tm=_buf.getInt();
// Any nonzero byte reads as true. The writer below only ever emits 0 or 1.
this.win=((sbyte)_buf.get()!=0)?true:false;
this.attack=((sbyte)_buf.get()!=0)?true:false;
this.fightId=_buf.getLong();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putLong(this.id);
_buf.putLong(this.eUid);
_buf.putInt(this.eIcon);
_buf.putInt(this.eLevel);
_buf.putString(this.eName);
_buf.putInt(this.rankChange);
_buf.putInt(this.tm);
_buf.put((byte)((this.win==false)?0:1));
_buf.put((byte)((this.attack==false)?0:1));
_buf.putLong(this.fightId);
}
public byte[] makeFullPackage(){
// The extra 2 bytes hold the header from getMainOrder and getSubOrder, which are both 0 here.
int size=this.GetBufSize()+2;
ALProtocolBuf _buf=ALProtocolBuf.allocate(size);
_buf.put(this.getMainOrder());
_buf.put(this.getSubOrder());
this.PutUnzipBuf(_buf);
return _buf.getBuf();
}
public void makeFullPackage(ALProtocolBuf _recBuf){
// A null target buffer is ignored and nothing is written.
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
