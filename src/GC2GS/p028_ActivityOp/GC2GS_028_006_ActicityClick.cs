/*
 * Request for main order 28, sub order 6 whose whole body is one int, activityId. PutUnzipBuf and
 * ReadUnzipBuf write and read just that int. The builders add the two order bytes when a header is
 * wanted.
 */
namespace GC2GS.p028_ActivityOp
{
	using ALBasicProtocolPack;

	// 点击活动图标
	public class GC2GS_028_006_ActicityClick : _IALProtocolStructure
	{

		// 活动id
		private int activityId;

		public GC2GS_028_006_ActicityClick ()
		{
			activityId = 0;
		}

		public byte getMainOrder ()
		{
			return 28;
		}
		public byte getSubOrder ()
		{
			return 6;
		}
		// 获取 活动id
		public int getActivityId ()
		{
			return activityId;
		}
		// 设置 活动id
		public void setActivityId (int _activityId)
		{
			activityId = _activityId;
		}
		// 获取包尺寸
		public int GetBufSize ()
		{
			// One 4-byte int; with the header, the package is 6 bytes.
			int total_size = 4;

			return total_size;
		}

		public int GetFullPackBufSize ()
		{
			int total_size = 4 + 2;

			return total_size;
		}
		// 解包
		public void ReadUnzipBuf (ALProtocolBuf _buf)
		{

			activityId = _buf.getInt ();

		}
		// 封包
		public void PutUnzipBuf (ALProtocolBuf _buf)
		{

			_buf.putInt (activityId);

		}

		// 封ALF头包，在PutUnzipBuf().后面添加的，也要封进来
		public byte[] makeFullPackage ()
		{

			// The order bytes come first because the header precedes the body; writing them after
			// PutUnzipBuf would put activityId at the front.
			int total_size = GetBufSize () + 2;
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			newBuf.put ((byte)28);
			newBuf.put ((byte)6);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 封ALF头包（使用已经分配好的包），_recBuf：接收到的包，一般做转发，用于减少Byte[]的分配
		public void makeFullPackage (ALProtocolBuf _recBuf)
		{

			// Null is ignored, with nothing written.
			if (_recBuf == null) {
				return;
			}

			_recBuf.put ((byte)28);
			_recBuf.put ((byte)6);
			PutUnzipBuf (_recBuf);
		}
		// 封包，转发包的时候用，不带ALF头的包
		public byte[] makePackage ()
		{

			int total_size = GetBufSize ();
			ALProtocolBuf newBuf = ALProtocolBuf.allocate (total_size);
			PutUnzipBuf (newBuf);
			return newBuf.getBuf ();
		}
		// 从缓存读包
		public void readPackage (byte[] _buf)
		{

			// ReadUnzipBuf reads no order bytes, so the array must begin with activityId.
			ALProtocolBuf ab = new ALProtocolBuf (_buf);
			ReadUnzipBuf (ab);

		}
		// 从缓存读包
		public void readPackage (ALProtocolBuf _buf)
		{

			ReadUnzipBuf (_buf);

		}
	}

}
