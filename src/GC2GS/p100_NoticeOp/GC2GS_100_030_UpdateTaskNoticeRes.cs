/*
 * Pairs a result code with a task info structure in a message with main order 100 and sub order
 * 30. The int comes first on the wire, and the nested structure serializes itself directly after
 * it. The nested part's layout is defined only by that structure's own read and put methods.
 */
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_030_UpdateTaskNoticeRes : ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private GC2GS_TaskInfo newTaskInfo;
		public GC2GS_100_030_UpdateTaskNoticeRes()
		{
			this.resultCode = 0;
			this.newTaskInfo = new GC2GS_TaskInfo();
		}
		public byte getMainOrder()
		{
			return 100;
		}
		public byte getSubOrder()
		{
			return 30;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public GC2GS_TaskInfo getNewTaskInfo()
		{
			return this.newTaskInfo;
		}
		public void setNewTaskInfo(GC2GS_TaskInfo _newTaskInfo)
		{
			this.newTaskInfo = _newTaskInfo;
		}
		public int GetBufSize()
		{
			// 4 bytes for resultCode plus 16 assumed for the serialized task info; the figure is
			// fixed, not derived from newTaskInfo.
			int num = 20;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 22;
			return num;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// Reads into the existing newTaskInfo instance, so whatever setNewTaskInfo last stored
			// is the object that gets filled.
			this.newTaskInfo.ReadUnzipBuf(_buf);
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			// Order must mirror ReadUnzipBuf: result code first, then the task info.
			this.newTaskInfo.PutUnzipBuf(_buf);
		}
		public byte[] makeFullPackage()
		{
			int bufSize = this.GetBufSize();
			// Adds the two order bytes, giving 22.
			bufSize += 2;
			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(bufSize);
			buf.put(this.getMainOrder());
			buf.put(this.getSubOrder());
			this.PutUnzipBuf(buf);
			return buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(this.getMainOrder());
			_recBuf.put(this.getSubOrder());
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
			this.ReadUnzipBuf(buf);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
