/*
 * Packs one actor's mail details as six ints into ALProtocolBuf and back: reference id, level,
 * grade, soldier type, soldier count and index id. Every field is fixed width, so the buffer sizes
 * are constants. ReadUnzipBuf reads in the same order PutUnzipBuf writes. makePackage emits only
 * the body; makeFullPackage puts the main and sub order bytes, each 0, before it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_ActorInfo_Mail_Content : ALBasicProtocolPack._IALProtocolStructure
			{
				private int refId;
				private int level;
				private int grade;
				private int soldiersType;
				private int soldiers;
				private int idxId;

				public GC2GS_ActorInfo_Mail_Content()
				{
					refId = 0;
					level = 0;
					grade = 0;
					soldiersType = 0;
					soldiers = 0;
					idxId = 0;
				}

				public byte getMainOrder() {
					return 0;
				}

				public byte getSubOrder() {
					return 0;
				}

				public int getRefId() {
					return refId;
				}

				public void setRefId(int _refId) {
					refId = _refId;
				}

				public int getLevel() {
					return level;
				}

				public void setLevel(int _level) {
					level = _level;
				}

				public int getGrade() {
					return grade;
				}

				public void setGrade(int _grade) {
					grade = _grade;
				}

				public int getSoldiersType() {
					return soldiersType;
				}

				public void setSoldiersType(int _soldiersType) {
					soldiersType = _soldiersType;
				}

				public int getSoldiers() {
					return soldiers;
				}

				public void setSoldiers(int _soldiers) {
					soldiers = _soldiers;
				}

				public int getIdxId() {
					return idxId;
				}

				public void setIdxId(int _idxId) {
					idxId = _idxId;
				}

				/// <summary>
				/// Six 4-byte ints give 24 bytes.
				/// </summary>
				public int GetBufSize()
				{
					int bufSize = 24;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// 24 body bytes plus the 2 order bytes.
					int bufSize = 26;
					return bufSize;
				}

				/// <summary>
				/// Reads exactly 24 bytes in PutUnzipBuf's order. GC2GS_ActorInfo_Mail_Content_ver1
				/// places maxSoldiers between soldiers and idxId, so the two layouts cannot stand
				/// in for each other.
				/// </summary>
				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					refId = _buf.getInt();
					level = _buf.getInt();
					grade = _buf.getInt();
					soldiersType = _buf.getInt();
					soldiers = _buf.getInt();
					idxId = _buf.getInt();
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putInt(refId);
					_buf.putInt(level);
					_buf.putInt(grade);
					_buf.putInt(soldiersType);
					_buf.putInt(soldiers);
					_buf.putInt(idxId);
				}

				public byte[] makeFullPackage()
				{
					// Adds 2 to the body size for the order bytes written before the fields.
					int bufSize = this.GetBufSize() + 2;
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					buf.put(getMainOrder());
					buf.put(getSubOrder());
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}

				public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
				{
					if (_recBuf == null)
						return;
					_recBuf.put(getMainOrder());
					_recBuf.put(getSubOrder());
					this.PutUnzipBuf(_recBuf);
				}

				public byte[] makePackage()
				{
					int bufSize = this.GetBufSize();
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}
				/// <summary>
				/// Expects body bytes only; bytes from makeFullPackage would shift every field by
				/// the two order bytes.
				/// </summary>
				public void readPackage(byte[] _buf)
				{
					ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
					ReadUnzipBuf(buf);
				}
				public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					ReadUnzipBuf(_buf);
				}
			}
}
