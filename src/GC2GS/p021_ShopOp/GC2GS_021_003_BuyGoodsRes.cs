/*
 * Reply to a purchase: a 9-byte body of goods id, a result flag and a drop id, converted to and
 * from ALProtocolBuf. The flag sits between the two ints, so PutUnzipBuf and ReadUnzipBuf must
 * keep it in that middle position for the offsets to line up. The main and sub order 0x15, 0x03
 * are the same as the request type's.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS.p021_ShopOp
{
        public class GC2GS_021_003_BuyGoodsRes :_IALProtocolStructure
        {
                	private int goodsId;
	private bool result;
	private int dropSpecialGiftId;

		

                public GC2GS_021_003_BuyGoodsRes()
                {
                                        goodsId = 0;
                        result = false;
                        dropSpecialGiftId = 0;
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
		/// 购买的商品
		/// </summary>
		public int getGoodsId()
		{
			return goodsId;
		}

		/// <summary>
		/// 购买的商品
		/// </summary>
		public void setGoodsId(int _goodsId)
		{
			goodsId = _goodsId;
		}

		/// <summary>
		/// 结果
		/// </summary>
		public bool getResult()
		{
			return result;
		}

		/// <summary>
		/// 结果
		/// </summary>
		public void setResult(bool _result)
		{
			result = _result;
		}

		/// <summary>
		/// 掉落的特殊月卡
		/// </summary>
		public int getDropSpecialGiftId()
		{
			return dropSpecialGiftId;
		}

		/// <summary>
		/// 掉落的特殊月卡
		/// </summary>
		public void setDropSpecialGiftId(int _dropSpecialGiftId)
		{
			dropSpecialGiftId = _dropSpecialGiftId;
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// 4 goodsId + 1 result + 4 dropSpecialGiftId = 9; the field order differs from the
			// request but the total matches it.
			int bufSize = 9;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			int bufSize = 11;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			goodsId = _buf.getInt();
			// Nonzero means true; PutUnzipBuf writes only 0x01 or 0x00.
			result = (_buf.get() == 0x00) ? false : true;
			// Read only after the flag byte: the flag takes offset 4 of the body and this int
			// starts at offset 5.
			dropSpecialGiftId = _buf.getInt();
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(goodsId);
			_buf.put(result ? (byte)0x01:(byte)0x00);
			_buf.putInt(dropSpecialGiftId);
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Body size plus 2 order bytes, so 11 bytes in all.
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
			// Null target: returns without writing.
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
			// No order bytes; the result is the 9-byte body alone.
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
