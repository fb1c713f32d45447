/*
 * Carries one chat message: the sender's GC2GS_PlayerSimpleInfo, a chat type, the text content, an
 * expression id and a list of string arguments. Encoding writes the nested user info first, then
 * the type, content and expression id, then a 16-bit argument count and each argument. Decoding
 * consumes the same sequence.
 */
using ALBasicProtocolPack;
namespace GC2GS{
public class GC2GS_ChatInfo:_IALProtocolStructure{
private GC2GS_PlayerSimpleInfo userInfo;
private int chatType;
private string content;
private int expressionId;
private System.Collections.Generic.List<string> args;
public GC2GS_ChatInfo(){
this.userInfo=new GC2GS_PlayerSimpleInfo();
chatType=0;
content=string.Empty;
expressionId=0;
// Starts empty and only grows through addArgs or ReadUnzipBuf; no setter replaces it.
this.args=new System.Collections.Generic.List<string>();
}
public byte getMainOrder(){
return 0;
}
public byte getSubOrder(){
return 0;
}
public GC2GS_PlayerSimpleInfo getUserInfo(){
return this.userInfo;
}
public void setUserInfo(GC2GS_PlayerSimpleInfo _userInfo){
this.userInfo=_userInfo;
}
public int getChatType(){
return this.chatType;
}
public void setChatType(int _chatType){
this.chatType=_chatType;
}
public string getContent(){
return this.content;
}
public void setContent(string _content){
this.content=_content;
}
public int getExpressionId(){
return this.expressionId;
}
public void setExpressionId(int _expressionId){
this.expressionId=_expressionId;
}
public System.Collections.Generic.List<string> getArgs(){
return this.args;
}
public void addArgs(string _args){
this.args.Add(_args);
}
public int GetBufSize(){
// 8 covers chatType and expressionId. The size of the nested user info, the size of the content
// string, 2 bytes for the argument count and each argument's string size are added to it. For
// example, with no args the total is 10 plus the userInfo and content sizes.
int _size=8;
_size+=this.userInfo.GetBufSize();
_size+=ALProtocolCommon.GetStringBufSize(this.content);
_size+=2;
for(int i=0;i<args.Count;++i){
_size+=ALProtocolCommon.GetStringBufSize(this.args[i]);
}
return _size;
}
public int GetFullPackBufSize(){
int _size=10;
_size+=this.userInfo.GetBufSize();
_size+=ALProtocolCommon.GetStringBufSize(this.content);
_size+=2;
for(int i=0;i<args.Count;++i){
_size+=ALProtocolCommon.GetStringBufSize(this.args[i]);
}
return _size;
}
public void ReadUnzipBuf(ALProtocolBuf _buf){
this.userInfo.ReadUnzipBuf(_buf);
this.chatType=_buf.getInt();
this.content=_buf.getString();
this.expressionId=_buf.getInt();
// A count of zero or less skips the loop. Each decoded argument is appended to the existing list,
// so any args already present stay in front.
short argsLen=_buf.getShort();
for(int i=0;i<argsLen;++i){
string args_i=string.Empty;
args_i=_buf.getString();
this.args.Add(args_i);
}
}
public void PutUnzipBuf(ALProtocolBuf _buf){
this.userInfo.PutUnzipBuf(_buf);
_buf.putInt(this.chatType);
_buf.putString(this.content);
_buf.putInt(this.expressionId);
// The count is narrowed to 16 bits, matching the 2 bytes reserved in GetBufSize and the getShort
// read.
_buf.putShort((short)this.args.Count);
for(int i=0;i<this.args.Count;++i){
_buf.putString(this.args[i]);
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
