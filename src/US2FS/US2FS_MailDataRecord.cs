/*
 * Pairs two US2FS_TeamServerData objects, MyTeamData then EnemyTeamData, and serializes them back
 * to back as one body. Its size, read and write steps are just the two members' own steps run in
 * that order, so the enemy data follows the whole of the my-team data in the buffer. The package
 * methods add the same two order bytes, both 0.
 */
using ALBasicProtocolPack;

namespace US2FS {
	public class US2FS_MailDataRecord : _IALProtocolStructure {

		private US2FS_TeamServerData MyTeamData;
		private US2FS_TeamServerData EnemyTeamData;

		/// <summary>
		/// Both members are created here, so a new record can be sized and written before either
		/// setter is called.
		/// </summary>
		public US2FS_MailDataRecord() {
			MyTeamData = new US2FS_TeamServerData();
			EnemyTeamData = new US2FS_TeamServerData();
		}

		public byte getMainOrder() {
			return 0;
		}

		public byte getSubOrder() {
			return 0;
		}
		public US2FS_TeamServerData getMyTeamData() {
			return MyTeamData;
		}
		/// <summary>
		/// Stores the reference as given. A null here makes the next size, read or write call fail
		/// on it.
		/// </summary>
		public void setMyTeamData(US2FS_TeamServerData _MyTeamData) {
			MyTeamData = _MyTeamData;
		}
		public US2FS_TeamServerData getEnemyTeamData() {
			return EnemyTeamData;
		}
		public void setEnemyTeamData(US2FS_TeamServerData _EnemyTeamData) {
			EnemyTeamData = _EnemyTeamData;
		}
		public int GetBufSize() {
			int len = 0;
			len += MyTeamData.GetBufSize();
			len += EnemyTeamData.GetBufSize();
			return len ;
		}

		public int GetFullPackBufSize() {
			// Starts at 2 for the order bytes. The rest varies with the members' contents.
			int len = 2;
			len += MyTeamData.GetBufSize();
			len += EnemyTeamData.GetBufSize();
			return len ;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			// Reads into the existing member objects, in the order PutUnzipBuf writes them.
			MyTeamData.ReadUnzipBuf(_buf);
			EnemyTeamData.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			MyTeamData.PutUnzipBuf(_buf);
			EnemyTeamData.PutUnzipBuf(_buf);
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
