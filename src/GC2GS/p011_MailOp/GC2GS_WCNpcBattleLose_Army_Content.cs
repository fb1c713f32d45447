/*
 * Describes a battle at a coordinate: attacker icon, name, level, VIP level and guild code and
 * name, an opaque battle outline byte array, a detail id and a feats value. PutUnzipBuf writes
 * these as a fixed positional sequence of ints, strings, a byte array and a long, and ReadUnzipBuf
 * reads them back in the same sequence. Unlike the fixed-size messages here, the size methods must
 * measure the strings and the outline each call, so any change to those fields changes the buffer
 * makePackage or makeFullPackage allocates.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp{
	public class GC2GS_WCNpcBattleLose_Army_Content : _IALProtocolStructure{
		private int targetX;//Npc城池格子坐标x
		private int targetY;//Npc城池格子坐标y
		private int atkIcon;//进攻玩家头像
		private string atkName;//进攻玩家名字
		private int atkLvl;//进攻玩家等级
		private int atkVipLvl;//进攻玩家vip等级
		private string atkGuildCode;//进攻玩家联盟编号
		private string atkGuildName;//进攻玩家联盟名字
		/// <summary>
		/// Stays null by default; GetBufSize still counts 4 bytes for it in that case.
		/// </summary>
		private byte[] battleOutline;//战报大纲ProcResultOut
		private long battleDetailsId;//战报详情编号
		private int feats;//功勋奖励
		
		public GC2GS_WCNpcBattleLose_Army_Content(){
			targetX = 0;
			targetY = 0;
			atkIcon = 0;
			atkName=string.Empty;
			atkLvl = 0;
			atkVipLvl = 0;
			atkGuildCode=string.Empty;
			atkGuildName=string.Empty;
			// The three strings start as string.Empty rather than null, but the outline starts as
			// null.
			battleOutline = null;
			battleDetailsId = 0;
			feats = 0;
		}
		
		public byte getMainOrder(){
			return 0;
		}
		
		public byte getSubOrder(){
			return 0;
		}
		public int getTargetX() {
			return targetX;
		}
		
		public void setTargetX(int _targetX) {
			targetX = _targetX;
		}
		public int getTargetY() {
			return targetY;
		}
		
		public void setTargetY(int _targetY) {
			targetY = _targetY;
		}
		public int getAtkIcon() {
			return atkIcon;
		}
		
		public void setAtkIcon(int _atkIcon) {
			atkIcon = _atkIcon;
		}
		public string getAtkName() {
			return atkName;
		}
		
		public void setAtkName(string _atkName) {
			atkName = _atkName;
		}
		public int getAtkLvl() {
			return atkLvl;
		}
		
		public void setAtkLvl(int _atkLvl) {
			atkLvl = _atkLvl;
		}
		public int getAtkVipLvl() {
			return atkVipLvl;
		}
		
		public void setAtkVipLvl(int _atkVipLvl) {
			atkVipLvl = _atkVipLvl;
		}
		public string getAtkGuildCode() {
			return atkGuildCode;
		}
		
		public void setAtkGuildCode(string _atkGuildCode) {
			atkGuildCode = _atkGuildCode;
		}
		public string getAtkGuildName() {
			return atkGuildName;
		}
		
		public void setAtkGuildName(string _atkGuildName) {
			atkGuildName = _atkGuildName;
		}
		public byte[] getBattleOutline() {
			return battleOutline;
		}
		
		public void setBattleOutline(byte[] _battleOutline) {
			battleOutline = _battleOutline;
		}
		public long getBattleDetailsId() {
			return battleDetailsId;
		}
		
		public void setBattleDetailsId(long _battleDetailsId) {
			battleDetailsId = _battleDetailsId;
		}
		public int getFeats() {
			return feats;
		}
		
		public void setFeats(int _feats) {
			feats = _feats;
		}
		
		public int GetBufSize(){
			// Fixed part: six ints (targetX, targetY, atkIcon, atkLvl, atkVipLvl, feats) at 4
			// bytes each plus one 8-byte long for battleDetailsId, 24 + 8 = 32.
			int _totalSize = 32;
			_totalSize += ALProtocolCommon.GetStringBufSize(atkName);
			_totalSize += ALProtocolCommon.GetStringBufSize(atkGuildCode);
			_totalSize += ALProtocolCommon.GetStringBufSize(atkGuildName);
			// 4 bytes plus the outline length; for example, a 100-byte outline adds 104, and a
			// null one adds 4.
			_totalSize += 4+( battleOutline != null ? battleOutline.Length : 0);
			return _totalSize;
		}
		
		public int GetFullPackBufSize(){
			// 32 + 2 order bytes; the variable parts are added exactly as in GetBufSize.
			int _totalSize = 34;
			_totalSize += ALProtocolCommon.GetStringBufSize(atkName);
			_totalSize += ALProtocolCommon.GetStringBufSize(atkGuildCode);
			_totalSize += ALProtocolCommon.GetStringBufSize(atkGuildName);
			_totalSize += 4+( battleOutline != null ? battleOutline.Length : 0);
			return _totalSize;
		}
		
		/** 从Buf中读取message  */
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			targetX = _buf.getInt();
			targetY = _buf.getInt();
			atkIcon = _buf.getInt();
			// Strings and ints are interleaved; this order must match PutUnzipBuf item for item,
			// or every later field is read from the wrong bytes.
			atkName = _buf.getString();
			atkLvl = _buf.getInt();
			atkVipLvl = _buf.getInt();
			atkGuildCode = _buf.getString();
			atkGuildName = _buf.getString();
			// Replaces the stored outline with whatever array the buffer returns.
			battleOutline = _buf.getByteBuffer();
			battleDetailsId = _buf.getLong();
			feats = _buf.getInt();
		}
		
		/** 向Buf中写入message  */
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(atkIcon);
			_buf.putString(atkName);
			_buf.putInt(atkLvl);
			_buf.putInt(atkVipLvl);
			_buf.putString(atkGuildCode);
			_buf.putString(atkGuildName);
			// The outline is written between the guild name and battleDetailsId, and must stay at
			// that position in ReadUnzipBuf too.
			_buf.putByteBuffer(battleOutline);
			_buf.putLong(battleDetailsId);
			_buf.putInt(feats);
		}
		
		
		public byte[] makeFullPackage(){
			// Buffer size is computed from the current field values, so setters called after
			// packing do not affect the returned bytes.
			int _pkgSize = this.GetBufSize() + 2;
			ALProtocolBuf _alProtocolBuf = ALProtocolBuf.allocate( _pkgSize );
			_alProtocolBuf.put( this.getMainOrder());
			_alProtocolBuf.put( this.getSubOrder());
			PutUnzipBuf(_alProtocolBuf);
			return _alProtocolBuf.getBuf();
		}
		
		public void makeFullPackage(ALProtocolBuf _recBuf){
			// Null buffers are ignored; otherwise the caller must size the buffer with
			// GetFullPackBufSize, because strings and the outline vary in length.
			if(_recBuf == null){
				return;
			}
			_recBuf.put( this.getMainOrder());
			_recBuf.put( this.getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		
		public byte[] makePackage(){
			int _pkgSize = this.GetBufSize();
			ALProtocolBuf _alProtocolBuf = ALProtocolBuf.allocate( _pkgSize );
			PutUnzipBuf(_alProtocolBuf);
			return _alProtocolBuf.getBuf();
		}
		
		public void readPackage(byte[] _buf){
			// Parses the body from the first byte, matching makePackage output.
			ALProtocolBuf _alProtocolBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_alProtocolBuf);
		}
		
		public void readPackage(ALProtocolBuf _buf){
			ReadUnzipBuf(_buf);
		}
	}
}
