/*
 * Carries seventeen int values, from HeroId to TotalHealShield, and moves them in and out of an
 * ALProtocolBuf. PutUnzipBuf writes them in field declaration order and ReadUnzipBuf reads them
 * back in that same order, so the two lists must change together or every later value shifts to
 * the wrong field. The package methods wrap this body: makeFullPackage puts two order bytes, both
 * 0, in front of it, while makePackage and readPackage handle the body only.
 */
using ALBasicProtocolPack;

namespace US2FS {
	public class US2FS_HeroServerData : _IALProtocolStructure {

		private int HeroId;
		private int Level;
		private int StarLevel;
		private int RundStage;
		private int ArmyID;
		private int ArmyEnchantlvl;
		private int MaxTroop;
		private int TeamSlot;
		private int RemainingSoldier;
		private int WoundedSoldier;
		private int BekilledSoldier;
		private int BearDamage;
		private int TotalMagicBeHurt;
		private int SkillExportDamage;
		private int ExportDamage;
		private int TotalHeal;
		private int TotalHealShield;

		/// <summary>
		/// Every value starts at 0, so a new object writes seventeen zero ints.
		/// </summary>
		public US2FS_HeroServerData() {
			HeroId = 0;
			Level = 0;
			StarLevel = 0;
			RundStage = 0;
			ArmyID = 0;
			ArmyEnchantlvl = 0;
			MaxTroop = 0;
			TeamSlot = 0;
			RemainingSoldier = 0;
			WoundedSoldier = 0;
			BekilledSoldier = 0;
			BearDamage = 0;
			TotalMagicBeHurt = 0;
			SkillExportDamage = 0;
			ExportDamage = 0;
			TotalHeal = 0;
			TotalHealShield = 0;
		}

		public byte getMainOrder() {
			return 0;
		}

		public byte getSubOrder() {
			return 0;
		}
		public System.Int32 getHeroId() {
			return HeroId;
		}
		public void setHeroId(System.Int32 _HeroId) {
			HeroId = _HeroId;
		}
		public System.Int32 getLevel() {
			return Level;
		}
		public void setLevel(System.Int32 _Level) {
			Level = _Level;
		}
		public System.Int32 getStarLevel() {
			return StarLevel;
		}
		public void setStarLevel(System.Int32 _StarLevel) {
			StarLevel = _StarLevel;
		}
		public System.Int32 getRundStage() {
			return RundStage;
		}
		public void setRundStage(System.Int32 _RundStage) {
			RundStage = _RundStage;
		}
		public System.Int32 getArmyID() {
			return ArmyID;
		}
		public void setArmyID(System.Int32 _ArmyID) {
			ArmyID = _ArmyID;
		}
		public System.Int32 getArmyEnchantlvl() {
			return ArmyEnchantlvl;
		}
		public void setArmyEnchantlvl(System.Int32 _ArmyEnchantlvl) {
			ArmyEnchantlvl = _ArmyEnchantlvl;
		}
		public System.Int32 getMaxTroop() {
			return MaxTroop;
		}
		public void setMaxTroop(System.Int32 _MaxTroop) {
			MaxTroop = _MaxTroop;
		}
		public System.Int32 getTeamSlot() {
			return TeamSlot;
		}
		public void setTeamSlot(System.Int32 _TeamSlot) {
			TeamSlot = _TeamSlot;
		}
		public System.Int32 getRemainingSoldier() {
			return RemainingSoldier;
		}
		public void setRemainingSoldier(System.Int32 _RemainingSoldier) {
			RemainingSoldier = _RemainingSoldier;
		}
		public System.Int32 getWoundedSoldier() {
			return WoundedSoldier;
		}
		public void setWoundedSoldier(System.Int32 _WoundedSoldier) {
			WoundedSoldier = _WoundedSoldier;
		}
		public System.Int32 getBekilledSoldier() {
			return BekilledSoldier;
		}
		public void setBekilledSoldier(System.Int32 _BekilledSoldier) {
			BekilledSoldier = _BekilledSoldier;
		}
		public System.Int32 getBearDamage() {
			return BearDamage;
		}
		public void setBearDamage(System.Int32 _BearDamage) {
			BearDamage = _BearDamage;
		}
		public System.Int32 getTotalMagicBeHurt() {
			return TotalMagicBeHurt;
		}
		public void setTotalMagicBeHurt(System.Int32 _TotalMagicBeHurt) {
			TotalMagicBeHurt = _TotalMagicBeHurt;
		}
		public System.Int32 getSkillExportDamage() {
			return SkillExportDamage;
		}
		public void setSkillExportDamage(System.Int32 _SkillExportDamage) {
			SkillExportDamage = _SkillExportDamage;
		}
		public System.Int32 getExportDamage() {
			return ExportDamage;
		}
		public void setExportDamage(System.Int32 _ExportDamage) {
			ExportDamage = _ExportDamage;
		}
		public System.Int32 getTotalHeal() {
			return TotalHeal;
		}
		public void setTotalHeal(System.Int32 _TotalHeal) {
			TotalHeal = _TotalHeal;
		}
		public System.Int32 getTotalHealShield() {
			return TotalHealShield;
		}
		public void setTotalHealShield(System.Int32 _TotalHealShield) {
			TotalHealShield = _TotalHealShield;
		}
		public int GetBufSize() {
			// Seventeen 4-byte ints: 17 × 4 = 68. Adding or removing a field means changing this
			// constant, and the one in GetFullPackBufSize, by hand.
			int len = 68;
			return len ;
		}

		public int GetFullPackBufSize() {
			// The 68 body bytes plus the 2 order bytes.
			int len = 70;
			return len ;
		}
		/// <summary>
		/// Fills the fields in exactly the order PutUnzipBuf writes them. Bytes written in any
		/// other layout land in the wrong fields.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			HeroId = _buf.getInt();
			Level = _buf.getInt();
			StarLevel = _buf.getInt();
			RundStage = _buf.getInt();
			ArmyID = _buf.getInt();
			ArmyEnchantlvl = _buf.getInt();
			MaxTroop = _buf.getInt();
			TeamSlot = _buf.getInt();
			RemainingSoldier = _buf.getInt();
			WoundedSoldier = _buf.getInt();
			BekilledSoldier = _buf.getInt();
			BearDamage = _buf.getInt();
			TotalMagicBeHurt = _buf.getInt();
			SkillExportDamage = _buf.getInt();
			ExportDamage = _buf.getInt();
			TotalHeal = _buf.getInt();
			TotalHealShield = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(HeroId);
			_buf.putInt(Level);
			_buf.putInt(StarLevel);
			_buf.putInt(RundStage);
			_buf.putInt(ArmyID);
			_buf.putInt(ArmyEnchantlvl);
			_buf.putInt(MaxTroop);
			_buf.putInt(TeamSlot);
			_buf.putInt(RemainingSoldier);
			_buf.putInt(WoundedSoldier);
			_buf.putInt(BekilledSoldier);
			_buf.putInt(BearDamage);
			_buf.putInt(TotalMagicBeHurt);
			_buf.putInt(SkillExportDamage);
			_buf.putInt(ExportDamage);
			_buf.putInt(TotalHeal);
			_buf.putInt(TotalHealShield);
		}
		public byte[] makeFullPackage() {
			// Allocates exactly the body size plus two bytes, so the buffer holds the main order
			// byte, the sub order byte and the 68-byte body, 70 bytes in all.
			int len = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			// A null buffer is skipped without writing anything or raising an error.
			if(_recBuf == null) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			// Body only, with no order bytes, so the result is 68 bytes.
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			// Wraps the bytes and parses them in the same field order as PutUnzipBuf. Nothing here
			// reads or skips order bytes.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf) {
			// Hands the caller's buffer straight to ReadUnzipBuf, so several structures can be
			// read one after another from one buffer.
			ReadUnzipBuf(_buf);
		}
	}
}
