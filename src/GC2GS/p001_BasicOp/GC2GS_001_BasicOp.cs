/*
 * Defines the message classes of protocol main order 0x01. Each class implements
 * ALBasicProtocolPack._IALProtocolStructure, keeps its fields private behind getter/setter pairs,
 * and returns main order 0x01 plus its own sub order byte. Request/response pairs such as UserName
 * and UserNameRes share one sub order, so the order bytes alone do not say which of the pair a
 * message is. GetBufSize, PutUnzipBuf and ReadUnzipBuf each walk the fields in one fixed sequence,
 * and that sequence is the wire layout. makeFullPackage puts the two order bytes before the body,
 * makePackage emits the body alone, and readPackage expects the body alone, so a receiver must
 * consume the header before calling readPackage.
 */
using UnityEngine;

namespace GC2GS.p001_BasicOp
{
	/** [P001_BasicOp]协议 [B011_获取引导信息] 
	*/
	public class GC2GS_001_011_GetGuideInfoRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The only body field. The constructor sets it to string.Empty, so a fresh instance never
		/// holds null.
		/// </summary>
		private string info;

		public GC2GS_001_011_GetGuideInfoRes(){
			info = string.Empty;
		}

		public byte getMainOrder(){
			// makeFullPackage writes the literal 0x01 itself instead of calling this method, so a
			// change here must be repeated in both makeFullPackage overloads.
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x0b is 11, which matches B011 in the class comment. Both makeFullPackage overloads
			// repeat this literal.
			return (byte)0x0b;
		}

		/** 引导信息 */
		public string getInfo()
		{
			return info;
		}

		public void setInfo(string _info)
		{
			info = _info;
		}

		public int GetBufSize(){
			// Body size only: the encoded size of info as reported by
			// ALProtocolCommon.GetStringBufSize, with no header bytes.
			int bufSize = 0;
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(info);
			return bufSize;
		}

		public int GetFullPackBufSize(){
			// Starts at 2 for the main and sub order bytes, so the result equals GetBufSize() + 2,
			// the size makeFullPackage allocates.
			int bufSize = 2;
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(info);
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads one string from the buffer, because the body carries nothing else. This must
			// stay in step with PutUnzipBuf.
			info = _buf.getString();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putString(info);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// Two header bytes plus the body. Because the allocation is exact, PutUnzipBuf must
			// write precisely what GetBufSize counted.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			// Header first: main order, then sub order. A receiver reads these two bytes to pick
			// the class, then hands the rest to readPackage.
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0b);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored silently: nothing is written and no error is raised.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0b);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			// No order bytes are written, so only a receiver that already knows the message type
			// can decode this output.
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// Wraps the array and decodes from its start, so the array must begin with the body.
			// Passing makeFullPackage output here would read the two order bytes as the start of
			// info.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 // Reads straight from the given buffer, so any header bytes must already have been
			 // consumed from it.
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B012_结果角色名] 
	*/
	public class GC2GS_001_012_UserName : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The only body field, one string. The constructor starts it as string.Empty.
		/// </summary>
		private string newName;	//* * 新用户昵称为“\n”时为获取昵称，否则为改昵称

		public GC2GS_001_012_UserName(){
			newName = string.Empty;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x0c is 12 (B012). UserNameRes returns the same sub order, so the two are told apart
			// only by which side receives the message.
			return (byte)0x0c;
		}

		/** * 新用户昵称为“\n”时为获取昵称，否则为改昵称 */
		public string getNewName()
		{
			return newName;
		}

		public void setNewName(string _newName)
		{
			newName = _newName;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// The body is just newName, so a full package is GetStringBufSize(newName) + 2 bytes.
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(newName);
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(newName);
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Mirrors PutUnzipBuf: a single string.
			newName = _buf.getString();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putString(newName);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// Allocates the header plus the string body. GetFullPackBufSize reports the same
			// figure.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0c);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null buffer makes this a silent no-op.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0c);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The array must hold only the body, since decoding starts with newName at its first
			// byte.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B012_结果角色名] 
	*/
	public class GC2GS_001_012_UserNameRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is three fields in this order: resultCode (4 bytes), renameTimes (4 bytes),
		/// then newName. The field comment allows renameTimes to be negative, and it is passed
		/// through as a signed int.
		/// </summary>
		private int resultCode;
		private int renameTimes;	//* * 最大为10，为负数代表不限
		private string newName;	//* * 用户重命名为空时表示获取昵称，此时使用最新昵称
		//* * 不通知的额外信息为：玩家团体名称。

		public GC2GS_001_012_UserNameRes(){
			resultCode = 0;
			renameTimes = 0;
			newName = string.Empty;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			return (byte)0x0c;
		}

		/** * 1正常 */
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		/** * 最大为10，为负数代表不限 */
		public int getRenameTimes()
		{
			return renameTimes;
		}

		public void setRenameTimes(int _renameTimes)
		{
			renameTimes = _renameTimes;
		}

		/** * 用户重命名为空时表示获取昵称，此时使用最新昵称 */
		public string getNewName()
		{
			return newName;
		}

		public void setNewName(string _newName)
		{
			newName = _newName;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for resultCode, then 4 for renameTimes, then the string. Example: if
			// GetStringBufSize(newName) returned 6, the body would be 14 bytes and the full
			// package 16.
			bufSize += 4;
			bufSize += 4;
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(newName);
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			// The same sum as GetBufSize, starting from the 2 header bytes.
			bufSize += 4;
			bufSize += 4;
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(newName);
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Must mirror PutUnzipBuf exactly: two ints, then the string. Swapping the two getInt
			// lines would silently exchange resultCode and renameTimes on the receiving side,
			// because both are 4-byte ints.
			resultCode = _buf.getInt();
			renameTimes = _buf.getInt();
			newName = _buf.getString();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// This write order is the wire layout, and ReadUnzipBuf expects it.
			_buf.putInt(resultCode);
			_buf.putInt(renameTimes);
			_buf.putString(newName);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 2 header bytes plus 8 bytes of ints plus the string size.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0c);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored, and nothing is written.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0c);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// Expects the body only; the first four bytes are taken as resultCode.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B013_获取服务器信息] 
	*/
	public class GC2GS_001_013_GetServerInfo : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// A request with no fields. The body is empty, so a full package is just the two bytes
		/// 0x01, 0x0d.
		/// </summary>
		public GC2GS_001_013_GetServerInfo(){
			
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x0d is 13 (B013). GetServerInfoRes shares this sub order.
			return (byte)0x0d;
		}
		public int GetBufSize(){
			// A zero-byte body, because there are no fields.
			int bufSize = 0;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			// 2 + 0: the header alone.
			int bufSize = 2;
			return bufSize;
		}

		/// <summary>
		/// Nothing to read, so this method does not touch the buffer.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// GetBufSize() is 0 here, so a 2-byte buffer is allocated and holds only the order
			// bytes.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0d);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// With a non-null buffer, only the two order bytes are written, because PutUnzipBuf
			// adds nothing.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0d);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			// Asks for a zero-size buffer, because the message has no body.
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// Decodes nothing, so the contents of the array have no effect.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B013_获取服务器信息] 
	*/
	public class GC2GS_001_013_GetServerInfoRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is a single 4-byte int.
		/// </summary>
		private int serverId;	//* * 也即service的名字

		public GC2GS_001_013_GetServerInfoRes(){
			serverId = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			return (byte)0x0d;
		}

		/** * 也即service的名字 */
		public int getServerId()
		{
			return serverId;
		}

		public void setServerId(int _serverId)
		{
			serverId = _serverId;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for serverId.
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads the single int. Because this is the whole body, the array handed to
			// readPackage should be exactly these 4 bytes.
			serverId = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(serverId);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 4 + 2 = 6 bytes: 0x01, 0x0d, then the four bytes of serverId.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0d);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored silently.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0d);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The array must start at serverId, not at the order bytes.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B014_青少年绑定成功] 
	*/
	public class GC2GS_001_014_SetFirstBindSuc : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// A message with no fields. Its full package is just the bytes 0x01, 0x0e.
		/// </summary>
		public GC2GS_001_014_SetFirstBindSuc(){
			
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x0e is 14 (B014). SetFirstBindSucRes uses the same sub order.
			return (byte)0x0e;
		}
		public int GetBufSize(){
			// An empty body.
			int bufSize = 0;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			return bufSize;
		}

		/// <summary>
		/// The message has no fields, so there is nothing to read.
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 0 + 2 = 2 bytes, the header alone.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0e);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null buffer means nothing is written.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0e);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			// Zero-size request, because there is no body.
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B014_青少年绑定成功] 
	*/
	public class GC2GS_001_014_SetFirstBindSucRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is a single 4-byte int. The code passes any value through without checking it
		/// against the codes in the field comment.
		/// </summary>
		private int resultCode;	//* * 0-成功，1-失败

		public GC2GS_001_014_SetFirstBindSucRes(){
			resultCode = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			return (byte)0x0e;
		}

		/** * 0-成功，1-失败 */
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for resultCode.
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Mirrors PutUnzipBuf: one int.
			resultCode = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 4 + 2 = 6 bytes: 0x01, 0x0e, then resultCode.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0e);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored silently.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0e);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The body must start at resultCode.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B015_资产有变化通知] 
	*/
	public class GC2GS_001_015_CounterChangeResNotice : ALBasicProtocolPack._IALProtocolStructure
	{
		//* * 目前1到3用于标示金钱类型，11~30标示物品数量
		private int counterType;	//* COUNTER_TYPE_1 = 1 體力  COUNTER_TYPE_2 = 2 游戏币  COUNTER_TYPE_3 = 3 缸币  COUNTER_TYPE_4 = 4 友谊点  COUNTER_TYPE_5 = 5 竞技点
		//* COUNTER_TYPE_6 = 6 钻石  COUNTER_TYPE_7 = 7 银币  COUNTER_TYPE_8 = 8 金币
		//* COUNTER_TYPE_11 = 11 音符(银) COUNTER_TYPE_12 = 12 音符(金)
		//* COUNTER_TYPE_13 = 13 收藏点  COUNTER_TYPE_14 = 14 炼丹经验  COUNTER_TYPE_15 = 15 点赞数
		//* COUNTER_TYPE_16 = 16 鱼缸收藏上限积累金币数   COUNTER_TYPE_17 = 17 积分
		//* COUNTER_TYPE_18 = 18 军团点 COUNTER_TYPE_19 = 19 充值获取点数 COUNTER_TYPE_20 = 20 积分宝箱点数
		//* COUNTER_TYPE_21 = 21 迷宫接引点  COUNTER_TYPE_22 = 22 鱼竿橡皮点  COUNTER_TYPE_23 = 23 鱼竿橡皮最后更新时间  COUNTER_TYPE_24 = 24 宝沙
		//* COUNTER_TYPE_25 = 25 玩家弹珠数量  COUNTER_TYPE_26 = 26 当前玩家所在的走格子副本评分  COUNTER_TYPE_27 = 27 玩家团体贡献点(MY) COUNTER_TYPE_28 = 28 玩家团体贡献点(CURRENT)
		//* COUNTER_TYPE_29 = 29 玩家VIP等级 COUNTER_TYPE_30 = 30 个性签名次数
		//* COUNTER_TYPE_40 = 40 玩家1级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_41 = 41 玩家2级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_42 = 42 玩家3级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_43 = 43 玩家4级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_44 = 44 玩家5级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_45 = 45 玩家6级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_46 = 46 玩家7级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_47 = 47 玩家8级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_48 = 48 玩家9级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_49 = 49 玩家10级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_50 = 50 玩家11级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_51 = 51 玩家12级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_52 = 52 玩家13级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_53 = 53 玩家14级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_54 = 54 玩家15级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_55 = 55 玩家16级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_56 = 56 玩家17级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_57 = 57 玩家18级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_58 = 58 玩家19级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_59 = 59 玩家20级竞技场掉落随机包外观随机持续时间
		//* COUNTER_TYPE_60 = 60 玩家角色自动使用跟随物品的技能启动开关
		//* COUNTER_TYPE_61 = 61 防沉迷专用时间记数
		//* COUNTER_TYPE_62 = 62 微信绑定状态
		//* COUNTER_TYPE_63 = 63 微端绑定状态
		//* COUNTER_TYPE_64 = 64 玩家心情点
		//* COUNTER_TYPE_65 = 65 赠送数量限制刷新时间
		private int curValue;

		/// <summary>
		/// The body is two 4-byte ints: counterType, then curValue. Both start at 0, and neither is
		/// validated against the listed counter types on read or write.
		/// </summary>
		public GC2GS_001_015_CounterChangeResNotice(){
			counterType = 0;
			curValue = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x0f is 15 (B015).
			return (byte)0x0f;
		}

		/** * 目前1到3用于标示金钱类型，11~30标示物品数量
		COUNTER_TYPE_1 = 1 體力  COUNTER_TYPE_2 = 2 游戏币  COUNTER_TYPE_3 = 3 缸币  COUNTER_TYPE_4 = 4 友谊点  COUNTER_TYPE_5 = 5 竞技点
		COUNTER_TYPE_6 = 6 钻石  COUNTER_TYPE_7 = 7 银币  COUNTER_TYPE_8 = 8 金币
		COUNTER_TYPE_11 = 11 音符(银) COUNTER_TYPE_12 = 12 音符(金)
		COUNTER_TYPE_13 = 13 收藏点  COUNTER_TYPE_14 = 14 炼丹经验  COUNTER_TYPE_15 = 15 点赞数
		COUNTER_TYPE_16 = 16 鱼缸收藏上限积累金币数   COUNTER_TYPE_17 = 17 积分
		COUNTER_TYPE_18 = 18 军团点 COUNTER_TYPE_19 = 19 充值获取点数 COUNTER_TYPE_20 = 20 积分宝箱点数
		COUNTER_TYPE_21 = 21 迷宫接引点  COUNTER_TYPE_22 = 22 鱼竿橡皮点  COUNTER_TYPE_23 = 23 鱼竿橡皮最后更新时间  COUNTER_TYPE_24 = 24 宝沙
		COUNTER_TYPE_25 = 25 玩家弹珠数量  COUNTER_TYPE_26 = 26 当前玩家所在的走格子副本评分  COUNTER_TYPE_27 = 27 玩家团体贡献点(MY) COUNTER_TYPE_28 = 28 玩家团体贡献点(CURRENT)
		COUNTER_TYPE_29 = 29 玩家VIP等级 COUNTER_TYPE_30 = 30 个性签名次数
		COUNTER_TYPE_40 = 40 玩家1级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_41 = 41 玩家2级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_42 = 42 玩家3级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_43 = 43 玩家4级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_44 = 44 玩家5级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_45 = 45 玩家6级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_46 = 46 玩家7级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_47 = 47 玩家8级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_48 = 48 玩家9级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_49 = 49 玩家10级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_50 = 50 玩家11级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_51 = 51 玩家12级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_52 = 52 玩家13级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_53 = 53 玩家14级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_54 = 54 玩家15级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_55 = 55 玩家16级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_56 = 56 玩家17级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_57 = 57 玩家18级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_58 = 58 玩家19级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_59 = 59 玩家20级竞技场掉落随机包外观随机持续时间
		COUNTER_TYPE_60 = 60 玩家角色自动使用跟随物品的技能启动开关
		COUNTER_TYPE_61 = 61 防沉迷专用时间记数
		COUNTER_TYPE_62 = 62 微信绑定状态
		COUNTER_TYPE_63 = 63 微端绑定状态
		COUNTER_TYPE_64 = 64 玩家心情点
		COUNTER_TYPE_65 = 65 赠送数量限制刷新时间
		 */
		public int getCounterType()
		{
			return counterType;
		}

		public void setCounterType(int _counterType)
		{
			counterType = _counterType;
		}

		public int getCurValue()
		{
			return curValue;
		}

		public void setCurValue(int _curValue)
		{
			curValue = _curValue;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 for counterType + 4 for curValue gives an 8-byte body, and the full package is 10
			// bytes.
			bufSize += 4;
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			// The header's 2 bytes plus the same 8, which also equals 10.
			int bufSize = 2;
			bufSize += 4;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// counterType is read before curValue, matching PutUnzipBuf. Both are ints, so
			// reversing one side would swap them without any error.
			counterType = _buf.getInt();
			curValue = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Write order: type first, then value.
			_buf.putInt(counterType);
			_buf.putInt(curValue);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// Allocates 10 bytes: 0x01, 0x0f, then the two ints.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x0f);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// Nothing is written when the target is null.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x0f);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The array must begin with counterType's four bytes.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B016_强制下线通知] 
	*/
	public class GC2GS_001_016_ForceOfflineNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is one 4-byte int. Any int is accepted; none of the codes in the field comment
		/// is enforced here.
		/// </summary>
		private int season;	//* * 1解封时间，2封禁时间，3恶意行为，4play on

		public GC2GS_001_016_ForceOfflineNoticeRes(){
			season = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x10 is 16 (B016).
			return (byte)0x10;
		}

		/** * 1解封时间，2封禁时间，3恶意行为，4play on */
		public int getSeason()
		{
			return season;
		}

		public void setSeason(int _season)
		{
			season = _season;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for season.
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads the single int, which is the whole body.
			season = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(season);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 4 + 2 = 6 bytes: 0x01, 0x10, then season.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x10);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored silently.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x10);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The array must start at season, not at the header.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B017_服务器状态通知] 
	*/
	public class GC2GS_001_017_ServerStateNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is one 4-byte signed int. It is not range-checked, so negative values pass
		/// through unchanged.
		/// </summary>
		private int remainSec;	//* * 距离解封的时间,解封后则游戏还原正常

		public GC2GS_001_017_ServerStateNoticeRes(){
			remainSec = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x11 is 17 (B017).
			return (byte)0x11;
		}

		/** * 距离解封的时间,解封后则游戏还原正常 */
		public int getRemainSec()
		{
			return remainSec;
		}

		public void setRemainSec(int _remainSec)
		{
			remainSec = _remainSec;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for remainSec.
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads the single int, which is the whole body.
			remainSec = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(remainSec);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 4 + 2 = 6 bytes: 0x01, 0x11, then remainSec.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x11);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null buffer makes this a no-op.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x11);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// Expects the body only, starting with remainSec.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B018_账号信息] 
	*/
	public class GC2GS_001_018_AccountInfo : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is six strings followed by one long, in this order: adid, arIp, loginIp,
		/// nation, adfrom, adfrom2, acc_name. GetBufSize, PutUnzipBuf and ReadUnzipBuf all follow
		/// that order.
		/// </summary>
		private string adid;
		private string arIp;
		private string loginIp;
		private string nation;
		private string adfrom;
		private string adfrom2;
		/// <summary>
		/// A 64-bit integer written with putLong, so it always takes 8 bytes, whatever its value.
		/// </summary>
		private long acc_name;

		public GC2GS_001_018_AccountInfo(){
			// Every string starts as string.Empty, so a fresh instance can be sized and written
			// without any field being null.
			adid = string.Empty;
			arIp = string.Empty;
			loginIp = string.Empty;
			nation = string.Empty;
			adfrom = string.Empty;
			adfrom2 = string.Empty;
			acc_name = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x12 is 18 (B018). AccountInfoRes returns the same sub order.
			return (byte)0x12;
		}

		public string getAdid()
		{
			return adid;
		}

		public void setAdid(string _adid)
		{
			adid = _adid;
		}

		public string getArIp()
		{
			return arIp;
		}

		public void setArIp(string _arIp)
		{
			arIp = _arIp;
		}

		public string getLoginIp()
		{
			return loginIp;
		}

		public void setLoginIp(string _loginIp)
		{
			loginIp = _loginIp;
		}

		public string getNation()
		{
			return nation;
		}

		public void setNation(string _nation)
		{
			nation = _nation;
		}

		public string getAdfrom()
		{
			return adfrom;
		}

		public void setAdfrom(string _adfrom)
		{
			adfrom = _adfrom;
		}

		public string getAdfrom2()
		{
			return adfrom2;
		}

		public void setAdfrom2(string _adfrom2)
		{
			adfrom2 = _adfrom2;
		}

		public long getAcc_name()
		{
			return acc_name;
		}

		public void setAcc_name(long _acc_name)
		{
			acc_name = _acc_name;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// Each string adds its own GetStringBufSize. The strings vary in length, so the body
			// size depends on their current contents and must be computed again after any setter
			// call.
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(adid);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(arIp);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(loginIp);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(nation);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(adfrom);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(adfrom2);
			// 8 bytes for acc_name, the only fixed-size field.
			bufSize += 8;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			// The same per-field sum as GetBufSize, on top of the 2 header bytes.
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(adid);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(arIp);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(loginIp);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(nation);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(adfrom);
			bufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(adfrom2);
			bufSize += 8;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Strings are read back in the order they are written. Because they vary in length,
			// reading any one out of place would shift every later field, including acc_name.
			adid = _buf.getString();
			arIp = _buf.getString();
			loginIp = _buf.getString();
			nation = _buf.getString();
			adfrom = _buf.getString();
			adfrom2 = _buf.getString();
			// acc_name comes last, so it is read only after all six strings have been consumed.
			acc_name = _buf.getLong();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// This order defines the layout. Inserting a new field anywhere but the end changes
			// where every later field lands for the receiver.
			_buf.putString(adid);
			_buf.putString(arIp);
			_buf.putString(loginIp);
			_buf.putString(nation);
			_buf.putString(adfrom);
			_buf.putString(adfrom2);
			// The long goes last, after all six strings.
			_buf.putLong(acc_name);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// Example: with all six strings left at string.Empty, the allocation is 6 ×
			// GetStringBufSize(string.Empty) + 8 + 2 bytes.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x12);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored silently.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x12);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			// Body only: the six strings and the long, with no order bytes.
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The array must begin with adid's encoding, because decoding starts there.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B018_账号信息] 
	*/
	public class GC2GS_001_018_AccountInfoRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is one 4-byte int. This class shares sub order 0x12 with AccountInfo.
		/// </summary>
		private int resultCode;

		public GC2GS_001_018_AccountInfoRes(){
			resultCode = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			return (byte)0x12;
		}

		/** * 0 - 成功 */
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for resultCode.
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads the single int, which is the whole body.
			resultCode = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 4 + 2 = 6 bytes: 0x01, 0x12, then resultCode.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x12);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// Nothing is written when the target is null.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x12);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// Expects only the body, starting at resultCode.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B019_游戏中通知引导] 
	*/
	public class GC2GS_001_019_NoticeServerGuide : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is a single 8-byte long, read and written with getLong/putLong.
		/// </summary>
		private long value;

		public GC2GS_001_019_NoticeServerGuide(){
			value = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			// 0x13 is 19 (B019). NoticeServerGuideRes shares this sub order.
			return (byte)0x13;
		}

		public long getValue()
		{
			return value;
		}

		public void setValue(long _value)
		{
			value = _value;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 8 bytes for value, so the full package is 10 bytes.
			bufSize += 8;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 8;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads the single long, which is the whole body.
			value = _buf.getLong();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putLong(value);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 8 + 2 = 10 bytes: 0x01, 0x13, then the eight bytes of value.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x13);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null target is ignored silently.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x13);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// The array must start at value; a leading header would be misread as part of the
			// long.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}


	/** [P001_BasicOp]协议 [B019_游戏中通知引导] 
	*/
	public class GC2GS_001_019_NoticeServerGuideRes : ALBasicProtocolPack._IALProtocolStructure
	{
		/// <summary>
		/// The body is one 4-byte int. This class shares sub order 0x13 with NoticeServerGuide but
		/// carries an int rather than a long.
		/// </summary>
		private int resultCode;

		public GC2GS_001_019_NoticeServerGuideRes(){
			resultCode = 0;
		}

		public byte getMainOrder(){
			return (byte)0x01;
		}

		public byte getSubOrder(){
			return (byte)0x13;
		}

		/** * 0 成功，1失败 */
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}

		public int GetBufSize(){
			int bufSize = 0;
			// 4 bytes for resultCode.
			bufSize += 4;
			return bufSize;
		}

		public int GetFullPackBufSize(){
			int bufSize = 2;
			bufSize += 4;
			return bufSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			// Reads the single int, which is the whole body.
			resultCode = _buf.getInt();
		}

		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf){
			_buf.putInt(resultCode);
		}

		/** 携带包头 */
		public byte[] makeFullPackage(){
			// 4 + 2 = 6 bytes: 0x01, 0x13, then resultCode.
			int bufSize = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			sBuf.put((byte)0x01);
			sBuf.put((byte)0x13);
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		/** 携带包头 */
		public void makeFullPackage( ALBasicProtocolPack.ALProtocolBuf _recBuf ){
			// A null buffer means nothing is written.
			if( _recBuf == null ){ return; }
			_recBuf.put((byte)0x01);
			_recBuf.put((byte)0x13);
			PutUnzipBuf( _recBuf );
		}

		/** 不携带包头 */
		public byte[] makePackage(){
			int bufSize = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf sBuf = ALBasicProtocolPack.ALProtocolBuf.allocate( bufSize );
			PutUnzipBuf( sBuf );
			return sBuf.getBuf();
		}

		public void readPackage( byte[] _buf ){
			// As with every readPackage(byte[]) here, the array must hold only the body, starting
			// with the four bytes of resultCode.
			ALBasicProtocolPack.ALProtocolBuf sBuf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(sBuf);
		}

		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf ){
			 ReadUnzipBuf(_buf);
		}
	}

}
