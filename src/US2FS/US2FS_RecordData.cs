/*
 * Holds a FrameCount int and two strings, ComponentType and ComponentInfo, and turns them into or
 * out of an ALProtocolBuf body in that order. The body length is the fixed 4 bytes of the int plus
 * whatever ALProtocolCommon reports for each string, so it changes with the text. makeFullPackage
 * puts two order bytes, both 0, before the body; makePackage and readPackage deal with the body
 * only.
 */
using ALBasicProtocolPack;

namespace US2FS {
	public class US2FS_RecordData : _IALProtocolStructure {

		private int FrameCount;
		private string ComponentType;
		private string ComponentInfo;

		public US2FS_RecordData() {
			FrameCount = 0;
			ComponentType = string.Empty;
			ComponentInfo = string.Empty;
		}

		public byte getMainOrder() {
			return 0;
		}

		public byte getSubOrder() {
			return 0;
		}
		public System.Int32 getFrameCount() {
			return FrameCount;
		}
		public void setFrameCount(System.Int32 _FrameCount) {
			FrameCount = _FrameCount;
		}
		public System.String getComponentType() {
			return ComponentType;
		}
		public void setComponentType(System.String _ComponentType) {
			ComponentType = _ComponentType;
		}
		public System.String getComponentInfo() {
			return ComponentInfo;
		}
		public void setComponentInfo(System.String _ComponentInfo) {
			ComponentInfo = _ComponentInfo;
		}
		public int GetBufSize() {
			// 4 bytes for FrameCount, with the two string sizes added on each call. For example,
			// if ALProtocolCommon reports 7 and 12 bytes for the strings, the body is 4 + 7 + 12 =
			// 23 bytes and the full package is 25.
			int len = 4;
			len += ALProtocolCommon.GetStringBufSize(ComponentType);
			len += ALProtocolCommon.GetStringBufSize(ComponentInfo);
			return len ;
		}

		public int GetFullPackBufSize() {
			int len = 6;
			len += ALProtocolCommon.GetStringBufSize(ComponentType);
			len += ALProtocolCommon.GetStringBufSize(ComponentInfo);
			return len ;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf){
			// Reads the int and then the two strings in the order PutUnzipBuf writes them.
			// Swapping ComponentType and ComponentInfo on one side only would exchange their
			// values.
			FrameCount = _buf.getInt();
			ComponentType = _buf.getString();
			ComponentInfo = _buf.getString();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf){
			_buf.putInt(FrameCount);
			_buf.putString(ComponentType);
			_buf.putString(ComponentInfo);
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
			// Returns without writing when the buffer is null.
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
