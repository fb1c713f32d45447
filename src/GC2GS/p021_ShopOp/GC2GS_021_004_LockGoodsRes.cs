/*
 * Reply to a lock request: a goods id plus a one-byte result flag, a 5-byte body under order bytes
 * 0x15, 0x04, the same pair the request type uses. Writing and reading both keep the id first and
 * the flag second. The makeFullPackage overloads put the order bytes ahead of that body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p021_ShopOp
{
        public class GC2GS_021_004_LockGoodsRes :_IALProtocolStructure
        {
                	private int goodsId;
	private bool result;

		

                public GC2GS_021_004_LockGoodsRes()
                {
                                        goodsId = 0;
                        result = false;
                                }


		public byte getMainOrder()
		{
			return 0x15;
		}

		public byte getSubOrder()
		{
			return 0x04;
		}

		public int getGoodsId()
		{
			return goodsId;
		}

		public void setGoodsId(int _goodsId)
		{
			goodsId = _goodsId;
		}

		public bool getResult()
		{
			return result;
		}

		public void setResult(bool _result)
		{
			result = _result;
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// 4 for goodsId plus 1 for the result byte.
			int bufSize = 5;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The 5-byte body plus 2 order bytes.
			int bufSize = 7;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			goodsId = _buf.getInt();
			// Any nonzero byte counts as true; PutUnzipBuf writes only 0x01 or 0x00.
			result = (_buf.get() == 0x00) ? false : true;
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(goodsId);
			_buf.put(result ? (byte)0x01:(byte)0x00);
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Room for the order bytes: 7 bytes in total.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x15);
			buf.put(0x04);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  写入ALProtocolBuf
		/// </summary>
        /// <param name="_recBuf">需要被写入的ALProtocolBuf</param>
        public  void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// Null target: nothing is written and no error is raised.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0x15);
			_recBuf.put(0x04);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		///  写入byte[]
		/// </summary>
		public  byte[] makePackage()
		{
			// Returns the 5 body bytes without the order prefix.
			int bufSize = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  从byte[]中读取
		/// </summary>
		public  void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		/// <summary>
		///  从ALProtocolBuf中读取
		/// </summary>
		public  void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
        }
}
