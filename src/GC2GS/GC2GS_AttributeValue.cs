/*
 * Pairs an integer attribute type with a float value and serialises them as a fixed 8-byte record,
 * int then float, in the same order on write and read.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_AttributeValue:_IALProtocolStructure{
private int attributeType;
private float value;
public GC2GS_AttributeValue(){
attributeType=0;
value=0f;
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public int getAttributeType(){
return this.attributeType;
}
public void setAttributeType(int _attributeType){
this.attributeType=_attributeType;
}
public float getValue(){
return this.value;
}
public void setValue(float _value){
this.value=_value;
}
public int GetBufSize(){
// 4 bytes for the int type plus 4 for the float. There are no variable-length fields, so the size
// never changes.
int _size=8;
return _size;
}
public int GetFullPackBufSize(){
int _size=10;
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.attributeType=_buf.getInt();
this.value=_buf.getFloat();
}
public void PutUnzipBuf(ALProtocolBuf _buf){
_buf.putInt(this.attributeType);
_buf.putFloat(this.value);
}
public byte[] makeFullPackage(){
// Two header bytes (main and sub order, both 0) go before the 8-byte body, giving 10 bytes.
int size=this.GetBufSize()+2;
ALProtocolBuf _buf=ALProtocolBuf.allocate(size);
_buf.put(this.getMainOrder());
_buf.put(this.getSubOrder());
this.PutUnzipBuf(_buf);
return _buf.getBuf();
}
public void makeFullPackage(ALProtocolBuf _recBuf){
// With a null target nothing is written and no error is raised.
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
