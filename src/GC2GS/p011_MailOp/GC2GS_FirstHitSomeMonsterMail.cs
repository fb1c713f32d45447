/*
 * Carries a single monster id as one int, written and read by PutUnzipBuf and ReadUnzipBuf.
 * makeFullPackage adds the main and sub order bytes, both 0, in front.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_FirstHitSomeMonsterMail : ALBasicProtocolPack._IALProtocolStructure
			{
				private int monsterId;

				public GC2GS_FirstHitSomeMonsterMail()
				{
					monsterId = 0;
				}

				public byte getMainOrder() {
					return 0;
				}

				public byte getSubOrder() {
					return 0;
				}

				public int getMonsterId() {
					return monsterId;
				}

				public void setMonsterId(int _monsterId) {
					monsterId = _monsterId;
				}

				public int GetBufSize()
				{
					// One int field: 4 bytes.
					int bufSize = 4;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// 4 body bytes plus 2 order bytes gives 6.
					int bufSize = 6;
					return bufSize;
				}

				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					monsterId = _buf.getInt();
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putInt(monsterId);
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
				/// Writes the 2 order bytes and the id at the caller's current position, so 6 bytes
				/// must be free; a null buffer is skipped.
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
				/// Reads the id from the first 4 bytes with no header, matching what makePackage
				/// writes.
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
