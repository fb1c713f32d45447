/*
 * Has no fields, so its body is empty. makePackage yields a zero-length body and makeFullPackage
 * yields only the two order bytes, both 0.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_Battalion_Presentation_Title : ALBasicProtocolPack._IALProtocolStructure
			{

				public GC2GS_Battalion_Presentation_Title()
				{
				}

				public byte getMainOrder() {
					return 0;
				}

				public byte getSubOrder() {
					return 0;
				}

				/// <summary>
				/// With no fields, the body size is 0.
				/// </summary>
				public int GetBufSize()
				{
					int bufSize = 0;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// Only the main and sub order bytes remain.
					int bufSize = 2;
					return bufSize;
				}

				/// <summary>
				/// Reads nothing and touches no buffer, so it consumes no bytes when it is part of
				/// a larger message.
				/// </summary>
				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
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
				/// Any bytes passed in are ignored, since ReadUnzipBuf reads none.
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
