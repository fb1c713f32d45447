/*
 * Packs an actor's mail details as seven ints into ALProtocolBuf and back: reference id, level,
 * grade, soldier type, soldiers, maximum soldiers and index id. It has the same fields as
 * GC2GS_ActorInfo_Mail_Content with maxSoldiers inserted before idxId. That grows the body from 24
 * to 28 bytes and moves idxId back 4 bytes. Reading and writing follow one fixed order, and
 * makeFullPackage adds two 0 order bytes in front.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_ActorInfo_Mail_Content_ver1 : ALBasicProtocolPack._IALProtocolStructure
			{
				private int refId;
				private int level;
				private int grade;
				private int soldiersType;
				private int soldiers;
				/// <summary>
				/// Sits between soldiers and idxId in the byte layout; moving it changes where
				/// idxId is read from.
				/// </summary>
				private int maxSoldiers;
				private int idxId;

				public GC2GS_ActorInfo_Mail_Content_ver1()
				{
					refId = 0;
					level = 0;
					grade = 0;
					soldiersType = 0;
					soldiers = 0;
					maxSoldiers = 0;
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

				public int getMaxSoldiers() {
					return maxSoldiers;
				}

				public void setMaxSoldiers(int _maxSoldiers) {
					maxSoldiers = _maxSoldiers;
				}

				public int getIdxId() {
					return idxId;
				}

				public void setIdxId(int _idxId) {
					idxId = _idxId;
				}

				/// <summary>
				/// Seven 4-byte ints: 7 × 4 = 28.
				/// </summary>
				public int GetBufSize()
				{
					int bufSize = 28;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// 28 plus the 2 order bytes.
					int bufSize = 30;
					return bufSize;
				}

				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					refId = _buf.getInt();
					level = _buf.getInt();
					grade = _buf.getInt();
					soldiersType = _buf.getInt();
					soldiers = _buf.getInt();
					maxSoldiers = _buf.getInt();
					idxId = _buf.getInt();
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putInt(refId);
					_buf.putInt(level);
					_buf.putInt(grade);
					_buf.putInt(soldiersType);
					_buf.putInt(soldiers);
					_buf.putInt(maxSoldiers);
					_buf.putInt(idxId);
				}

				public byte[] makeFullPackage()
				{
					int bufSize = this.GetBufSize() + 2;
					ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
					buf.put(getMainOrder());
					buf.put(getSubOrder());
					this.PutUnzipBuf(buf);
					return buf.getBuf();
				}

				/// <summary>
				/// Appends to the caller's buffer at its current position, which needs 30 bytes
				/// free; a null buffer is ignored.
				/// </summary>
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
				/// Reads 28 body bytes from the start, with no order-byte header.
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
