using UnityEngine;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	/// <summary>
	/// Stage reward claim request, 16/3. It holds three ints in the fixed order chapterId, type,
	/// index.
	/// </summary>
	public class GC2GS_016_003_LevelFetch : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int chapterId;
		private int type;
		private int index;
		public GC2GS_016_003_LevelFetch()
		{
			chapterId = 0;
			type = 0;
			index = 0;
		}

		/// <summary>
		/// 模块
		/// </summary>
		public byte getMainOrder()
		{
			return 16;
		}
		/// <summary>
		/// 模块子项
		/// </summary>
		public byte getSubOrder()
		{
			return 3;
		}
		/// <summary>
		/// Got  chapterId
		/// </summary>
		public int getChapterId()
		{
			return chapterId;
		}
		/// <summary>
		/// Set  chapterId
		/// </summary>
		public void setChapterId(int _chapterId)
		{
			chapterId = _chapterId;
		}
		/// <summary>
		/// Got  type
		/// </summary>
		public int getType()
		{
			return type;
		}
		/// <summary>
		/// Set  type
		/// </summary>
		public void setType(int _type)
		{
			type = _type;
		}
		/// <summary>
		/// Got  index
		/// </summary>
		public int getIndex()
		{
			return index;
		}
		/// <summary>
		/// Set  index
		/// </summary>
		public void setIndex(int _index)
		{
			index = _index;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// 3 ints × 4 bytes = 12. This must change whenever a field is added.
			int _retSize = 12;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// 12 body bytes plus 2 header bytes.
			int _retSize = 14;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// The read order must match the write order in PutUnzipBuf exactly, or the fields
			// swap.
			chapterId = _buf.getInt ();
			type = _buf.getInt ();
			index = _buf.getInt ();
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (chapterId);
			_buf.putInt (type);
			_buf.putInt (index);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Allocates the 12 body bytes plus 2 for the 16/3 header.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)3);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)3);
			this.PutUnzipBuf (_recBuf);
		}
		/// <summary>
		/// 包体长度
		/// </summary>
		public byte[] makePackage()
		{
			int _pkg_size = this.GetBufSize ();
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 从一个整包里读取消息协议。
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf _tmp_buf = new ALBasicProtocolPack.ALProtocolBuf (_buf);
			this.ReadUnzipBuf (_tmp_buf);
		}
		/// <summary>
		/// 从一个整包里读取消息协议。
		/// </summary>
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf (_buf);
		}
	}
}
