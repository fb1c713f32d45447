/*
 * Holds the request to claim a chapter task reward, carrying one chapter id as a 4-byte int under
 * main order 24 and sub order 4. The body is always 4 bytes. makeFullPackage prepends the two
 * order bytes, and readPackage reads the bare body that makePackage returns.
 */
using System.Runtime;
using ALBasicProtocolPack;

namespace GC2GS.p024_TaskOp
{
	// 领取章节任务奖励
	public class GC2GS_024_004_GainChapterTaskReward : _IALProtocolStructure
	{
		// 章节ID
		private int chapterId;

		public GC2GS_024_004_GainChapterTaskReward()
		{
			chapterId = 0;
		}
		public byte getMainOrder() {
			return (byte) 24;
		}
		public byte getSubOrder() {
			return (byte) 4;
		}

		public int getChapterId() {
			return chapterId;
		}

		public void setChapterId(int _chapterId) {
			chapterId = _chapterId;
		}

		/// <summary>
		/// Fixed at 4 because the only field is one int. GetFullPackBufSize returns 6 to include
		/// the order bytes.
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
			chapterId = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(chapterId);
		}

		/// <summary>
		/// Allocates 4 + 2 = 6 bytes, then writes the order bytes before the chapter id.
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
		/// Does nothing when given null. Otherwise it appends the order bytes and the id at the
		/// buffer's position.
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
		/// The array must start with the chapter id, since no order bytes are skipped.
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
