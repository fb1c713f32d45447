/*
 * Serializes a mail title of two longs, resourceId then resourceType, through the same sizing,
 * write, read and package methods as the content structures, with makeFullPackage adding two
 * leading zero bytes.
 */
using ALBasicProtocolPack;
 
namespace GC2GS.p011_MailOp
{
	public class GC2GS_GatherAtkedBattle_Win_Title : _IALProtocolStructure
	{
		private long resourceId;
		private long resourceType;
		public GC2GS_GatherAtkedBattle_Win_Title() {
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
			this.resourceId = _resourceId;
		}
		public long getResourceType() {
			return resourceType;
		}
		public void setResourceType(long _resourceType) {
			this.resourceType = _resourceType;
		}
		/// <summary>
		/// Two 8-byte longs make a fixed 16 bytes.
		/// </summary>
		public int GetBufSize() {
			int szGC2GS_GatherAtkedBattle_Win_Title = 16;
			return szGC2GS_GatherAtkedBattle_Win_Title;
		}
		/// <summary>
		/// 16 plus the two zero bytes from makeFullPackage gives 18.
		/// </summary>
		public int GetFullPackBufSize() {
			int szGC2GS_GatherAtkedBattle_Win_Title = 18;
			return szGC2GS_GatherAtkedBattle_Win_Title;
		}
		/// <summary>
		/// The read order, resourceId then resourceType, must match PutUnzipBuf.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf) {
			resourceId = _buf.getLong();
			resourceType = _buf.getLong();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf) {
			_buf.putLong(resourceId);
			_buf.putLong(resourceType);
		}
		/// <summary>
		/// Allocates 18 bytes, writes two zero bytes, then resourceId and resourceType.
		/// </summary>
		public byte[] makeFullPackage() {
			int fullPackBufSize = GetBufSize() + 2;
			ALProtocolBuf recBuf = ALProtocolBuf.allocate(fullPackBufSize);
			recBuf.put((byte)0);
			recBuf.put((byte)0);
			PutUnzipBuf(recBuf);
			return recBuf.getBuf();
		}
		/// <summary>
		/// A null buffer is skipped with nothing written; otherwise 18 bytes go into the caller's
		/// buffer.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf) {
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)0);
			_recBuf.put((byte)0);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage() {
			int bufSize = GetBufSize();
			ALProtocolBuf netBuf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(netBuf);
			return netBuf.getBuf();
		}
		/// <summary>
		/// Expects the 16-byte body produced by makePackage, not the full package.
		/// </summary>
		public void readPackage(byte[] _buf) {
			ALProtocolBuf netBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(netBuf);
		}
		public void readPackage(ALProtocolBuf _buf) {
			ReadUnzipBuf(_buf);
		}
	}
}
