/*
 * Request for module 16, sub-order 4 whose only field is a 4-byte refId. Because the body is
 * always 4 bytes, both size methods return constants, and the package methods write or read just
 * that one int, with makeFullPackage putting the two order bytes in front.
 */
using UnityEngine;
using ALCommonUtil;

namespace GC2GS.p016_LevelOp
{
	public class GC2GS_016_004_LevelEnter : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int refId;
		public GC2GS_016_004_LevelEnter()
		{
			refId = 0;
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
		/// Got  refId
		/// </summary>
		public int getRefId()
		{
			return refId;
		}
		/// <summary>
		/// Set  refId
		/// </summary>
		public void setRefId(int _refId)
		{
			refId = _refId;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// Fixed size of a single int, whatever refId holds.
			int _retSize = 4;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The 4-byte body plus the main and sub order bytes.
			int _retSize = 6;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			refId = _buf.getInt ();
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (refId);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Allocates 6 bytes: order bytes 16 and 4, then refId.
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
			// Returns quietly when there is no buffer to append to.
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
			// Reads refId straight from the wrapped array; no order bytes are skipped here.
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
