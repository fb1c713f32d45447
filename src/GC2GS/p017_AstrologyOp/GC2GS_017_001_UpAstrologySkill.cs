/*
 * Requests a skill upgrade for module 17, sub-order 1 with two ints: id, then type. The body is a
 * fixed 8 bytes, so the size methods return constants, and ReadUnzipBuf and PutUnzipBuf handle the
 * two ints in the same order. makeFullPackage puts bytes 17 and 1 in front of the body;
 * makePackage writes the body alone.
 */
using UnityEngine;
using ALCommonUtil;

namespace GC2GS.p017_AstrologyOp
{
	public class GC2GS_017_001_UpAstrologySkill : ALBasicProtocolPack._IALProtocolStructure 
	{
		private int id;
		private int type;
		public GC2GS_017_001_UpAstrologySkill()
		{
			id = 0;
			type = 0;
		}

		/// <summary>
		/// 模块
		/// </summary>
		public byte getMainOrder()
		{
			return 17;
		}
		/// <summary>
		/// 模块子项
		/// </summary>
		public byte getSubOrder()
		{
			return 1;
		}
		/// <summary>
		/// Got  异象uid
		/// </summary>
		public int getId()
		{
			return id;
		}
		/// <summary>
		/// Set  异象uid
		/// </summary>
		public void setId(int _id)
		{
			id = _id;
		}
		/// <summary>
		/// Got  技能类型（1=观星主技能，2=副技能，3=异象本身）
		/// </summary>
		public int getType()
		{
			return type;
		}
		/// <summary>
		/// Set  技能类型（1=观星主技能，2=副技能，3=异象本身）
		/// </summary>
		public void setType(int _type)
		{
			type = _type;
		}
		/// <summary>
		/// 取得BufSize大小
		/// </summary>
		public int GetBufSize()
		{
			// Two 4-byte ints: id and type.
			int _retSize = 8;
			return _retSize;
		}
		/// <summary>
		/// 取得整个包FullPackBuf大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The 8-byte body plus the two order bytes.
			int _retSize = 10;
			return _retSize;
		}
		/// <summary>
		/// 提取解压后的内容
		/// </summary>
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// id is read before type, matching PutUnzipBuf; reversing the order on one side would
			// swap the two values.
			id = _buf.getInt ();
			type = _buf.getInt ();
		}
		/// <summary>
		/// 转为字节流
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt (id);
			_buf.putInt (type);
		}
		/// <summary>
		/// 产生整个包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// 10 bytes in all: 17, 1, id, type.
			int _pkg_size = this.GetBufSize () + 2;
			ALBasicProtocolPack.ALProtocolBuf _buf = ALBasicProtocolPack.ALProtocolBuf.allocate (_pkg_size);
			_buf.put ((byte)17);
			_buf.put ((byte)1);
			this.PutUnzipBuf (_buf);
			return _buf.getBuf();
		}
		/// <summary>
		/// 附加包到一个现有包里面
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target buffer makes it return without writing.
			if (_recBuf == null) {
				return;
			}
			
			_recBuf.put((byte)17);
			_recBuf.put((byte)1);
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
			// Reads the two ints from the wrapped array without skipping any order bytes.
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
