/*
 * Pushes one level record for module 16, sub-order 5. All reading and writing is delegated to the
 * nested GC2GS_LevelInfo, while the size methods return constants (16 for the body, 18 with order
 * bytes) instead of asking the record for its size. The constructor creates an empty record, so
 * serialization works before setLevel is called.
 */
using UnityEngine;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_005_LevelInfoUpdateRes : ALBasicProtocolPack._IALProtocolStructure 
	{
		private GC2GS_LevelInfo level;
		public GC2GS_016_005_LevelInfoUpdateRes()
		{
			level = new GC2GS_LevelInfo ();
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
			return 5;
		}
		/// <summary>
		/// Got  level
		/// </summary>
		public GC2GS_LevelInfo getLevel()
		{
			return level;
		}
		/// <summary>
		/// Set  level
		/// </summary>
		public void setLevel(GC2GS_LevelInfo _level)
		{
			// Replaces the record; a null here makes later reads and writes throw
			// NullReferenceException, since they call into level.
			level = _level;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// Constant 16 rather than a query on level; the package buffers rely on the record
			// writing exactly this many bytes.
			int _retSize = 16;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			int _retSize = 18;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Decodes into the existing record instance in place rather than creating a new one.
			level.ReadUnzipBuf (_buf);
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			level.PutUnzipBuf (_buf);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// 18 bytes: the two order bytes and the fixed 16-byte body.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)5);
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
			_recBuf.put((byte)5);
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
