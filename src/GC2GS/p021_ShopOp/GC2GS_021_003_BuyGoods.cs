/*
 * Carries a purchase request as a 9-byte body of goods id, times and a one-byte flag, and writes
 * or reads it through ALProtocolBuf in that fixed order. makeFullPackage prefixes the order bytes
 * 0x15, 0x03, while makePackage and readPackage work on the bare body. The reply type in the same
 * namespace uses the same two order bytes, so they alone don't tell request and reply apart.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p021_ShopOp
{
        public class GC2GS_021_003_BuyGoods :_IALProtocolStructure
        {
                	private int goodsId;
	private int times;
	private bool useRN;

		

                public GC2GS_021_003_BuyGoods()
                {
                                        goodsId = 0;
                        times = 0;
                        useRN = false;
                                }


		public byte getMainOrder()
		{
			return 0x15;
		}

		public byte getSubOrder()
		{
			return 0x03;
		}

		/// <summary>
		/// 商品id
		/// </summary>
		public int getGoodsId()
		{
			return goodsId;
		}

		/// <summary>
		/// 商品id
		/// </summary>
		public void setGoodsId(int _goodsId)
		{
			goodsId = _goodsId;
		}

		/// <summary>
		/// 购买次数
		/// </summary>
		public int getTimes()
		{
			return times;
		}

		/// <summary>
		/// 购买次数
		/// </summary>
		public void setTimes(int _times)
		{
			times = _times;
		}

		/// <summary>
		/// 是否使用日卡
		/// </summary>
		public bool getUseRN()
		{
			return useRN;
		}

		/// <summary>
		/// 是否使用日卡
		/// </summary>
		public void setUseRN(bool _useRN)
		{
			useRN = _useRN;
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// 4 bytes goodsId + 4 bytes times + 1 byte useRN = 9; the size is fixed because there
			// are no lists.
			int bufSize = 9;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// The 9-byte body plus the two order bytes.
			int bufSize = 11;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			goodsId = _buf.getInt();
			times = _buf.getInt();
			// Any nonzero byte reads as true, while PutUnzipBuf only ever writes 0x01 or 0x00.
			useRN = (_buf.get() == 0x00) ? false : true;
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(goodsId);
			_buf.putInt(times);
			_buf.put(useRN ? (byte)0x01:(byte)0x00);
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Adds room for the main and sub order bytes, giving 11.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x15);
			buf.put(0x03);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  写入ALProtocolBuf
		/// </summary>
        /// <param name="_recBuf">需要被写入的ALProtocolBuf</param>
        public  void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// A null target makes the call a silent no-op.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0x15);
			_recBuf.put(0x03);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		///  写入byte[]
		/// </summary>
		public  byte[] makePackage()
		{
			// Order bytes are left out, so this output is only the body.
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
