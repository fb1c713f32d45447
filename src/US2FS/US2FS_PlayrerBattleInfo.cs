/*
 * Carries a name string, a long PlayerID, five int values and two int lists, HaloList and
 * PlayerItemID, and serializes them through an ALProtocolBuf. PutUnzipBuf writes the string, the
 * long and the five ints, then each list as a short count followed by its ints, and ReadUnzipBuf
 * reads the same sequence. The size depends on the name and on both list lengths, so it is worked
 * out again each time a package is made. The package methods put two order bytes, both 0, in front
 * of the body, or handle the body alone.
 */
using System.Collections.Generic;
using ALBasicProtocolPack;

namespace US2FS {
	public class US2FS_PlayrerBattleInfo : _IALProtocolStructure {

		private string PlayerName;
		private long PlayerID;
		private int PlayerComp;
		private int SkillOneLvl;
		private int SkillTwoLvl;
		private int SkillOne;
		private int SkillTwo;
		private List<int> HaloList;
		private List<int> PlayerItemID;

		public US2FS_PlayrerBattleInfo() {
			PlayerName = string.Empty;
			PlayerID = 0;
			PlayerComp = 0;
			SkillOneLvl = 0;
			SkillTwoLvl = 0;
			SkillOne = 0;
			SkillTwo = 0;
			HaloList = new List<int>();
			PlayerItemID = new List<int>();
		}

		public byte getMainOrder() {
			return 0;
		}

		public byte getSubOrder() {
			return 0;
		}
		public System.String getPlayerName() {
			return PlayerName;
		}
		public void setPlayerName(System.String _PlayerName) {
			PlayerName = _PlayerName;
		}
		public System.Int64 getPlayerID() {
			return PlayerID;
		}
		public void setPlayerID(System.Int64 _PlayerID) {
			PlayerID = _PlayerID;
		}
		public System.Int32 getPlayerComp() {
			return PlayerComp;
		}
		public void setPlayerComp(System.Int32 _PlayerComp) {
			PlayerComp = _PlayerComp;
		}
		public System.Int32 getSkillOneLvl() {
			return SkillOneLvl;
		}
		public void setSkillOneLvl(System.Int32 _SkillOneLvl) {
			SkillOneLvl = _SkillOneLvl;
		}
		public System.Int32 getSkillTwoLvl() {
			return SkillTwoLvl;
		}
		public void setSkillTwoLvl(System.Int32 _SkillTwoLvl) {
			SkillTwoLvl = _SkillTwoLvl;
		}
		public System.Int32 getSkillOne() {
			return SkillOne;
		}
		public void setSkillOne(System.Int32 _SkillOne) {
			SkillOne = _SkillOne;
		}
		public System.Int32 getSkillTwo() {
			return SkillTwo;
		}
		public void setSkillTwo(System.Int32 _SkillTwo) {
			SkillTwo = _SkillTwo;
		}
		/// <summary>
		/// Returns the live list, so changes made through it are what PutUnzipBuf later writes.
		/// There is no setter or clear method.
		/// </summary>
		public List<System.Int32> getHaloList() {
			return HaloList;
		}
		public void addHaloList(System.Int32 _HaloList) {
			HaloList.Add(_HaloList);
		}
		public List<System.Int32> getPlayerItemID() {
			return PlayerItemID;
		}
		public void addPlayerItemID(System.Int32 _PlayerItemID) {
			PlayerItemID.Add(_PlayerItemID);
		}
		public int GetBufSize() {
			// 28 is one 8-byte long plus five 4-byte ints. The name's size comes from
			// ALProtocolCommon, and each list adds a 2-byte count and 4 bytes per entry. For
			// example, 3 halos and no items give 28 + name + (2 + 12) + (2 + 0) = 44 + name.
			int len = 28;
			len += ALProtocolCommon.GetStringBufSize(PlayerName);
			 len += 2 + HaloList.Count * 4;
			 len += 2 + PlayerItemID.Count * 4;
			return len ;
		}

		public int GetFullPackBufSize() {
			// The same sum, starting from 30 to include the two order bytes.
			int len = 30;
			len += ALProtocolCommon.GetStringBufSize(PlayerName);
			 len += 2 + HaloList.Count * 4;
			 len += 2 + PlayerItemID.Count * 4;
			return len ;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			PlayerName = _buf.getString();
			PlayerID = _buf.getLong();
			PlayerComp = _buf.getInt();
			SkillOneLvl = _buf.getInt();
			SkillTwoLvl = _buf.getInt();
			SkillOne = _buf.getInt();
			SkillTwo = _buf.getInt();
			 // Entries are appended to the existing lists, which are not cleared first, so reading
			 // into a used object keeps its old entries ahead of the new ones.
			 short HaloListSize = _buf.getShort();
			 for(int i = 0; i < HaloListSize; i++){
				 int HaloListTmp = 0;
				 HaloListTmp = _buf.getInt();
				 HaloList.Add(HaloListTmp);
			 }
			 short IemListSize = _buf.getShort();
			 for(int i = 0; i < IemListSize; i++){
				 int PlayerItemIDTemp = 0;
				 PlayerItemIDTemp = _buf.getInt();
				 PlayerItemID.Add(PlayerItemIDTemp);
			 }
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putString(PlayerName);
			_buf.putLong(PlayerID);
			_buf.putInt(PlayerComp);
			_buf.putInt(SkillOneLvl);
			_buf.putInt(SkillTwoLvl);
			_buf.putInt(SkillOne);
			_buf.putInt(SkillTwo);
			 // Each count is written as a short, so a list must hold at most 32767 entries.
			 _buf.putShort((short)HaloList.Count);
			 for(int i = 0; i < HaloList.Count; i++){
				 _buf.putInt(HaloList[i]);
			 }
			 _buf.putShort((short)PlayerItemID.Count);
			 for(int i = 0; i < PlayerItemID.Count; i++){
				 _buf.putInt(PlayerItemID[i]);
			 }
		}
		public byte[] makeFullPackage() {
			int len = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			if(_recBuf == null) return;
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void readPackage(byte[] _buf) {
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}
		public void readPackage(ALProtocolBuf _buf) {
			ReadUnzipBuf(_buf);
		}
	}
}
