/*
 * Request carrying one goods id as a 4-byte body under main order 0x15 and sub order 0x05. Apart
 * from the sub order, it has the same layout as the lock request.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p021_ShopOp
{
        public class GC2GS_021_005_UnlockGoods :_IALProtocolStructure
        {
                	private int goodsId;

		

                public GC2GS_021_005_UnlockGoods()
                {
                                        goodsId = 0;
                                }


		public byte getMainOrder()
		{
			return 0x15;
		}

		public byte getSubOrder()
		{
			return 0x05;
		}

		public int getGoodsId()
		{
			return goodsId;
		}

		public void setGoodsId(int _goodsId)
		{
			goodsId = _goodsId;
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// A single int field, so always 4 bytes.
			int bufSize = 4;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// 4 body bytes plus the two order bytes.
			int bufSize = 6;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			// Reads the id straight from the current position, so the order bytes must already
			// have been consumed or never written.
			goodsId = _buf.getInt();
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(goodsId);
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// 6 bytes: 0x15, 0x05, then the id.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x15);
			buf.put(0x05);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  写入ALProtocolBuf
		/// </summary>
        /// <param name="_recBuf">需要被写入的ALProtocolBuf</param>
        public  void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// Without a target buffer the call returns having written nothing.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0x15);
			_recBuf.put(0x05);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		///  写入byte[]
		/// </summary>
		public  byte[] makePackage()
		{
			// Only the 4-byte body; it pairs with readPackage, which reads the id from the first
			// byte.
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
