/*
 * Holds the reply to a chapter task reward claim, carrying only a result code as a 4-byte int
 * under the same order pair, 24/4, as the request. The body is always 4 bytes, and the full
 * package made by makeFullPackage is 6 bytes.
 */
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
	// 领取章节任务奖励结果
	public class GC2GS_024_004_GainChapterTaskRewardRes : _IALProtocolStructure
	{
		// 返回结果
		private int resultCode;

		public GC2GS_024_004_GainChapterTaskRewardRes()
		{
			resultCode = 0;
		}
		public byte getMainOrder() {
			return (byte) 24;
		}
		public byte getSubOrder() {
			return (byte) 4;
		}

		public int getResultCode() {
			return resultCode;
		}

		public void setResultCode(int _resultCode) {
			resultCode = _resultCode;
		}

		/// <summary>
		/// Fixed at 4 for the single int. GetFullPackBufSize adds the 2 order bytes.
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
			resultCode = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}

		/// <summary>
		/// Allocates 6 bytes: two order bytes followed by the result code.
		/// </summary>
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
		/// Skips a null buffer without writing. Otherwise it appends the order bytes and the code.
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
		/// Reading starts directly at the result code, so the array must hold only the body.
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
