/*
 * Carries two longs, resource id then resource type, to and from ALProtocolBuf in that order.
 * makePackage writes the 16-byte body, and makeFullPackage adds two 0 order bytes before it.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp {
		public class GC2GS_GatherAtkBattle_Error_Title : ALBasicProtocolPack._IALProtocolStructure
			{
				private long resourceId;
				/// <summary>
				/// Held as a long, so it takes 8 bytes in the layout like resourceId.
				/// </summary>
				private long resourceType;

				public GC2GS_GatherAtkBattle_Error_Title()
				{
					resourceId = 0;
					resourceType = 0;
				}

				public byte getMainOrder() {
					return 0;
				}

				public byte getSubOrder() {
					return 0;
				}

				public long getResourceId() {
					return resourceId;
				}

				public void setResourceId(long _resourceId) {
					resourceId = _resourceId;
				}

				public long getResourceType() {
					return resourceType;
				}

				public void setResourceType(long _resourceType) {
					resourceType = _resourceType;
				}

				public int GetBufSize()
				{
					// Two 8-byte longs: 16 bytes.
					int bufSize = 16;
					return bufSize;
				}

				public int GetFullPackBufSize()
				{
					// 16 plus the 2 order bytes.
					int bufSize = 18;
					return bufSize;
				}

				public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					// The read order matches PutUnzipBuf; the id comes first in the bytes.
					resourceId = _buf.getLong();
					resourceType = _buf.getLong();
				}

				public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					_buf.putLong(resourceId);
					_buf.putLong(resourceType);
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
				/// Writes into the caller's buffer, which needs 18 free bytes; null returns with
				/// nothing written.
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
				public void readPackage(byte[] _buf)
				{
					ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
					ReadUnzipBuf(buf);
				}
				/// <summary>
				/// Uses the caller's buffer as it stands instead of wrapping a new array, so the
				/// fields are read from wherever that buffer has reached.
				/// </summary>
				public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
				{
					ReadUnzipBuf(_buf);
				}
			}
}
