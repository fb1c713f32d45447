/*
 * Serializes a seventeen-field mail payload to and from an ALProtocolBuf: target coordinates, an
 * attacker block and a defender block (icon, name, level, VIP level, guild code, guild name),
 * feats, an opaque battle outline and a battle details id. GetBufSize measures the body.
 * PutUnzipBuf and ReadUnzipBuf write and read the fields in one shared order. makeFullPackage adds
 * two zero bytes ahead of the body; makePackage writes the body alone, which is what readPackage
 * reads.
 */
using ALBasicProtocolPack;
 
namespace GC2GS.p011_MailOp
{
	public class GC2GS_GatherAtkedBattle_WinBack_Content : _IALProtocolStructure
	{
		/// <summary>
		/// Map coordinates, written first as two ints.
		/// </summary>
		private int targetX;
		private int targetY;
		private int atkIcon;
		private string atkName;
		private int atkLvl;
		private int atkVipLvl;
		private string atkGuildCode;
		private string atkGuildName;
		private int defIcon;
		private string defName;
		private int defLvl;
		private int defVipLvl;
		private string defGuildCode;
		private string defGuildName;
		private int feats;
		/// <summary>
		/// Opaque bytes carried as they are; null is allowed and costs only the 4 fixed bytes in
		/// the size.
		/// </summary>
		private byte[] battleOutline;
		private long battleDetailsId;
		/// <summary>
		/// Strings default to empty rather than null, and the outline to null, so an untouched
		/// instance can still be sized and written.
		/// </summary>
		public GC2GS_GatherAtkedBattle_WinBack_Content() {
			targetX = 0;
			targetY = 0;
			atkIcon = 0;
			atkName = string.Empty;
			atkLvl = 0;
			atkVipLvl = 0;
			atkGuildCode = string.Empty;
			atkGuildName = string.Empty;
			defIcon = 0;
			defName = string.Empty;
			defLvl = 0;
			defVipLvl = 0;
			defGuildCode = string.Empty;
			defGuildName = string.Empty;
			feats = 0;
			battleOutline = null;
			battleDetailsId = 0;
		}
		/// <summary>
		/// Returns 0, as does getSubOrder; makeFullPackage writes literal zero bytes, so the header
		/// and these methods match only while both stay 0.
		/// </summary>
		public byte getMainOrder() {
			return 0;
		}
		public byte getSubOrder() {
			return 0;
		}
		public int getTargetX() {
			return targetX;
		}
		public void setTargetX(int _targetX) {
			this.targetX = _targetX;
		}
		public int getTargetY() {
			return targetY;
		}
		public void setTargetY(int _targetY) {
			this.targetY = _targetY;
		}
		public int getAtkIcon() {
			return atkIcon;
		}
		public void setAtkIcon(int _atkIcon) {
			this.atkIcon = _atkIcon;
		}
		public string getAtkName() {
			return atkName;
		}
		public void setAtkName(string _atkName) {
			this.atkName = _atkName;
		}
		public int getAtkLvl() {
			return atkLvl;
		}
		public void setAtkLvl(int _atkLvl) {
			this.atkLvl = _atkLvl;
		}
		public int getAtkVipLvl() {
			return atkVipLvl;
		}
		public void setAtkVipLvl(int _atkVipLvl) {
			this.atkVipLvl = _atkVipLvl;
		}
		public string getAtkGuildCode() {
			return atkGuildCode;
		}
		public void setAtkGuildCode(string _atkGuildCode) {
			this.atkGuildCode = _atkGuildCode;
		}
		public string getAtkGuildName() {
			return atkGuildName;
		}
		public void setAtkGuildName(string _atkGuildName) {
			this.atkGuildName = _atkGuildName;
		}
		public int getDefIcon() {
			return defIcon;
		}
		public void setDefIcon(int _defIcon) {
			this.defIcon = _defIcon;
		}
		public string getDefName() {
			return defName;
		}
		public void setDefName(string _defName) {
			this.defName = _defName;
		}
		public int getDefLvl() {
			return defLvl;
		}
		public void setDefLvl(int _defLvl) {
			this.defLvl = _defLvl;
		}
		public int getDefVipLvl() {
			return defVipLvl;
		}
		public void setDefVipLvl(int _defVipLvl) {
			this.defVipLvl = _defVipLvl;
		}
		public string getDefGuildCode() {
			return defGuildCode;
		}
		public void setDefGuildCode(string _defGuildCode) {
			this.defGuildCode = _defGuildCode;
		}
		public string getDefGuildName() {
			return defGuildName;
		}
		public void setDefGuildName(string _defGuildName) {
			this.defGuildName = _defGuildName;
		}
		public int getFeats() {
			return feats;
		}
		public void setFeats(int _feats) {
			this.feats = _feats;
		}
		public byte[] getBattleOutline() {
			return battleOutline;
		}
		/// <summary>
		/// Stores the caller's array itself, so edits made to it afterwards change what gets
		/// serialized.
		/// </summary>
		public void setBattleOutline(byte[] _battleOutline) {
			this.battleOutline = _battleOutline;
		}
		public long getBattleDetailsId() {
			return battleDetailsId;
		}
		public void setBattleDetailsId(long _battleDetailsId) {
			this.battleDetailsId = _battleDetailsId;
		}
		/// <summary>
		/// Starts from 44 fixed bytes: nine 4-byte ints (36) plus the 8-byte battleDetailsId. Each
		/// of the six strings then adds ALProtocolCommon.GetStringBufSize, and the outline adds 4
		/// plus its length. For example, a 20-byte outline contributes 24 and a null one
		/// contributes 4. makePackage allocates exactly this figure.
		/// </summary>
		public int GetBufSize() {
			int szGC2GS_GatherAtkedBattle_WinBack_Content = 44;
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(atkName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(atkGuildCode);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(atkGuildName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(defName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(defGuildCode);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(defGuildName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += 4 + (battleOutline != null?battleOutline.Length:0);
			return szGC2GS_GatherAtkedBattle_WinBack_Content;
		}
		/// <summary>
		/// GetBufSize plus 2, covering the two zero bytes that makeFullPackage writes before the
		/// body.
		/// </summary>
		public int GetFullPackBufSize() {
			int szGC2GS_GatherAtkedBattle_WinBack_Content = 46;
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(atkName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(atkGuildCode);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(atkGuildName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(defName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(defGuildCode);
			szGC2GS_GatherAtkedBattle_WinBack_Content += ALProtocolCommon.GetStringBufSize(defGuildName);
			szGC2GS_GatherAtkedBattle_WinBack_Content += 4 + (battleOutline != null?battleOutline.Length:0);
			return szGC2GS_GatherAtkedBattle_WinBack_Content;
		}
		/// <summary>
		/// Field order here must mirror PutUnzipBuf exactly; any mismatch misreads every field that
		/// follows it.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			targetX = _buf.getInt();
			targetY = _buf.getInt();
			atkIcon = _buf.getInt();
			atkName = _buf.getString();
			atkLvl = _buf.getInt();
			atkVipLvl = _buf.getInt();
			atkGuildCode = _buf.getString();
			atkGuildName = _buf.getString();
			defIcon = _buf.getInt();
			defName = _buf.getString();
			defLvl = _buf.getInt();
			defVipLvl = _buf.getInt();
			defGuildCode = _buf.getString();
			defGuildName = _buf.getString();
			feats = _buf.getInt();
			// The outline is read before battleDetailsId, which is the final field.
			battleOutline = _buf.getByteBuffer();
			battleDetailsId = _buf.getLong();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putInt(targetX);
			_buf.putInt(targetY);
			_buf.putInt(atkIcon);
			_buf.putString(atkName);
			_buf.putInt(atkLvl);
			_buf.putInt(atkVipLvl);
			_buf.putString(atkGuildCode);
			_buf.putString(atkGuildName);
			_buf.putInt(defIcon);
			_buf.putString(defName);
			_buf.putInt(defLvl);
			_buf.putInt(defVipLvl);
			_buf.putString(defGuildCode);
			_buf.putString(defGuildName);
			_buf.putInt(feats);
			_buf.putByteBuffer(battleOutline);
			_buf.putLong(battleDetailsId);
		}
		/// <summary>
		/// Allocates GetBufSize() + 2 bytes, writes two zero bytes, then the body, and returns the
		/// backing array.
		/// </summary>
		public byte[] makeFullPackage() {
			int fullPackBufSize = GetBufSize() + 2;
			ALProtocolBuf recBuf = ALProtocolBuf.allocate(fullPackBufSize);
			recBuf.put((byte)0);
			recBuf.put((byte)0);
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}
		/// <summary>
		/// Uses a caller-owned buffer; null means nothing is written, otherwise GetFullPackBufSize
		/// bytes go in.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)0);
			_recBuf.put((byte)0);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		/// Body only, with no leading order bytes, so the result suits readPackage directly.
		/// </summary>
		public byte[] makePackage() {
			int bufSize = GetBufSize();
			ALProtocolBuf netBuf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(netBuf);
			return netBuf.getBuf();
		}
		/// <summary>
		/// Reads the body starting with targetX, so a makeFullPackage result must have its two
		/// leading bytes removed first.
		/// </summary>
		public void readPackage(byte[] _buf) {
			ALProtocolBuf netBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(netBuf);
		}
		/// <summary>
		/// Reads from the caller's buffer; any header bytes before the body must already be
		/// consumed.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf) {
			ReadUnzipBuf(_buf);
		}
	}
}
