/*
 * Reply for module 16, sub-order 4 whose whole body is one 4-byte result code. It uses the same
 * main and sub order bytes as GC2GS_016_004_LevelEnter, so the two-byte header alone does not tell
 * which of the two a package holds; both bodies are also 4 bytes.
 */
using UnityEngine;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_004_LevelEnterRes : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int resultCode;
		public GC2GS_016_004_LevelEnterRes()
		{
			resultCode = 0;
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
			return 4;
		}
		/// <summary>
		/// Got  result code
		/// </summary>
		public int getResultCode()
		{
			return resultCode;
		}
		/// <summary>
		/// Set  result code
		/// </summary>
		public void setResultCode(int _resultCode)
		{
			resultCode = _resultCode;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// The body is only resultCode, so the size is always 4.
			int _retSize = 4;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Adds the two order bytes to the 4-byte body, giving 6.
			int _retSize = 6;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt ();
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (resultCode);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// 6 bytes in all: 16, 4, then the result code.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)16);
			_buf.put ((byte)4);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target buffer means nothing is appended.
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)16);
			_recBuf.put((byte)4);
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
			// The wrapped array is read as the body; no header bytes are consumed here.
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
