/*
 * Holds one shop goods entry (id, times already bought, lock flag) and converts it to and from a
 * fixed 9-byte body in an ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf use the same field order,
 * and every package method goes through them. The full variants put the two order bytes, both 0
 * here, in front of the body.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 商品(GSAddGoodsInfo)
	public class GC2GS_GoodsInfo : _IALProtocolStructure 
	{
		private int goodsId;	// 商品Id for ShopGoods
		private int hadBuyTms;	// 已经购买的次数
		private bool isLock;	// 是否已锁定(为true时，最高品质才能购买)

		public GC2GS_GoodsInfo()
		{
			goodsId = 0;
			hadBuyTms = 0;
			isLock = false;
		}

		public byte getMainOrder() 
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}


		public int getGoodsId()
		{
			return goodsId;
		}

		public void setGoodsId(int _goodsId)
		{
			goodsId = _goodsId;
		}

		public int getHadBuyTms()
		{
			return hadBuyTms;
		}

		public void setHadBuyTms(int _hadBuyTms)
		{
			hadBuyTms = _hadBuyTms;
		}

		public bool getIsLock()
		{
			return isLock;
		}

		public void setIsLock(bool _isLock)
		{
			isLock = _isLock;
		}


		/// <summary>
		/// The body has a fixed size: goodsId 4 + hadBuyTms 4 + isLock 1 = 9 bytes.
		/// </summary>
		public int GetBufSize()
		{
			int len = 9;
			
			return len;
		}


		/// <summary>
		/// This is the body plus the two order bytes, 9 + 2 = 11, which equals what makeFullPackage
		/// allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int len = 11;
			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			goodsId = _buf.getInt();
			hadBuyTms = _buf.getInt();
			// Any nonzero byte decodes as true, while PutUnzipBuf only ever writes 1 or 0.
			isLock = (_buf.get()==0) ? false : true;
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(goodsId);
			_buf.putInt(hadBuyTms);
			_buf.put((byte)((isLock)?(1):(0)));
		}

		public byte[] makeFullPackage() 
		{
			int len = GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf) 
		{
			if(null==_recBuf)
			{
				return;
			}
			
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage() 
		{
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		//从原始包中提取信息，需提供byte类型的原始包内容
		public void readPackage(byte[] _buf)
		{
			// The input must be in makePackage layout. Bytes from makeFullPackage would be read
			// shifted by the two order bytes.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}

		//从原始包中提取信息，需提供ALProtocolBuf类型的原始包内容
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
