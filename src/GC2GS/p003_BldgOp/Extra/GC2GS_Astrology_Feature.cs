/*
 * Holds a ver int and a list of int skill entries, written as ver, then a 16-bit count, then each
 * int. Reading mirrors that order and appends into the skill list.
 */
using ALBasicProtocolPack;
using GC2GS;
namespace GC2GS.p003_BldgOp.Extra{
public class GC2GS_Astrology_Feature:_IALProtocolStructure{
private int ver;
private System.Collections.Generic.List<int> skill;
public GC2GS_Astrology_Feature(){
ver=0;
this.skill=new System.Collections.Generic.List<int>();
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
public System.Collections.Generic.List<int> getSkill(){
return this.skill;
}
public void addSkill(int _skill){
this.skill.Add(_skill);
}
public int GetBufSize(){
int _size=4;
// Each skill costs 4 bytes after a 2-byte count, so three skills give 4+2+3*4 = 18, or 20 with the
// order bytes.
_size+=2+this.skill.Count*4;
return _size;
}
public int GetFullPackBufSize(){
int _size=6;
_size+=2+this.skill.Count*4;
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.ver=_buf.getInt();
short skillLen=_buf.getShort();
// Decoded values are appended and do not replace existing entries. A count of zero or less adds
// nothing.
for(int i=0;i<skillLen;++i){
int skill_i=0;
skill_i=_buf.getInt();
this.skill.Add(skill_i);
}
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putInt(this.ver);
// The count is narrowed to 16 bits to match the 2-byte slot and the getShort call on the read
// side.
_buf.putShort((short)this.skill.Count);
for(int i=0;i<this.skill.Count;++i){
_buf.putInt(this.skill[i]);
}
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
