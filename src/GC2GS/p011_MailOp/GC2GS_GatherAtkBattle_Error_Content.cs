/*
 * Carries a map target as two ints, x then y, in ALProtocolBuf. Reads follow the same order as
 * writes, and makeFullPackage places two 0 order bytes ahead of them.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_GatherAtkBattle_Error_Content : ALBasicProtocolPack._IALProtocolStructure
			{
				private int targetX;
				private int targetY;

				public GC2GS_GatherAtkBattle_Error_Content()
				{
					targetX = 0;
					targetY = 0;
				}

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
					targetX = _targetX;
				}

				public int getTargetY() {
					return targetY;
				}

				public void setTargetY(int _targetY) {
					targetY = _targetY;
				}

				public int GetBufSize()
				{
					// Two 4-byte ints: 8 bytes.
					int bufSize = 8;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// 8 plus the 2 order bytes.
					int bufSize = 10;
					return bufSize;
				}

				/// <summary>
				/// x must be read before y to match PutUnzipBuf; reversing either side swaps the
				/// coordinates.
				/// </summary>
				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					targetX = _buf.getInt();
					targetY = _buf.getInt();
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putInt(targetX);
					_buf.putInt(targetY);
				}

				public byte[] makeFullPackage()
				{
					// Allocates 10 bytes: the two order bytes, then x and y.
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
				/// Expects exactly the 8-byte body from makePackage, not a full package with its
				/// header.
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
