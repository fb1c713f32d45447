/*
 * Holds the request to claim a task reward, carrying a single task id sent under main order 24 and
 * sub order 2. The body is one 4-byte int. makeFullPackage puts the two order bytes in front, for
 * 6 bytes in total, and readPackage expects the bare body that makePackage produces.
 */
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
	// 领取任务奖励
	public class GC2GS_024_002_GainTaskReward : _IALProtocolStructure
	{
		// 任务ID
		private int taskId;

		public GC2GS_024_002_GainTaskReward()
		{
			taskId = 0;
		}
		public byte getMainOrder() {
			return (byte) 24;
		}
		public byte getSubOrder() {
			return (byte) 2;
		}

		public int getTaskId() {
			return taskId;
		}

		public void setTaskId(int _taskId) {
			taskId = _taskId;
		}

		/// <summary>
		/// Fixed at 4 because the only field is one int. GetFullPackBufSize adds the 2 order bytes
		/// to reach 6.
		/// </summary>
		public int GetBufSize()
		{
			int p_bufSize = 4;
			return p_bufSize;
		}

		public int GetFullPackBufSize()
		{
			int p_bufSize = 6;
			return p_bufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			taskId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(taskId);
		}

		public byte[] makeFullPackage()
		{
			int _size = GetBufSize() + 2;
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			_buf.put((byte)getMainOrder());
			_buf.put((byte)getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// With a null buffer this returns without writing. Otherwise it appends the order bytes
		/// and the id.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			_recBuf.put((byte)getMainOrder());
			_recBuf.put((byte)getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int _size = GetBufSize();
			ALProtocolBuf _buf = ALProtocolBuf.allocate(_size);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// The array must start at the task id, not at the order bytes.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _Buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_Buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
