/*
 * Holds ActorSid, ActorRefId and RemainHP (two ints and a float) and converts them to and from an
 * ALProtocolBuf byte layout. PutUnzipBuf and ReadUnzipBuf write and read the three values in the
 * same order, and every package and read method goes through them. makeFullPackage writes two
 * order bytes, both 0 here, in front of that body, while makePackage and readPackage deal with the
 * body alone.
 */
using ALBasicProtocolPack;

namespace US2FS {
	public class US2FS_CityWallInfo : _IALProtocolStructure {

		private int ActorSid;
		private int ActorRefId;
		private float RemainHP;

		public US2FS_CityWallInfo() {
			ActorSid = 0;
			ActorRefId = 0;
			RemainHP = 0;
		}

		public byte getMainOrder() {
			return 0;
		}

		public byte getSubOrder() {
			return 0;
		}
		public System.Int32 getActorSid() {
			return ActorSid;
		}
		public void setActorSid(System.Int32 _ActorSid) {
			ActorSid = _ActorSid;
		}
		public System.Int32 getActorRefId() {
			return ActorRefId;
		}
		public void setActorRefId(System.Int32 _ActorRefId) {
			ActorRefId = _ActorRefId;
		}
		public System.Single getRemainHP() {
			return RemainHP;
		}
		public void setRemainHP(System.Single _RemainHP) {
			RemainHP = _RemainHP;
		}
		public int GetBufSize() {
			// Three 4-byte values, two ints and one float, give 12.
			int len = 12;
			return len ;
		}

		public int GetFullPackBufSize() {
			// The 12 body bytes plus the two order bytes that makeFullPackage writes first.
			int len = 14;
			return len ;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			ActorSid = _buf.getInt();
			ActorRefId = _buf.getInt();
			RemainHP = _buf.getFloat();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(ActorSid);
			_buf.putInt(ActorRefId);
			_buf.putFloat(RemainHP);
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
