/*
 * Holds a shop's state and converts it to and from an ALProtocolBuf: shop id, a long auto-refresh
 * CD, free and diamond manual refresh counts, and a goods list. PutUnzipBuf and ReadUnzipBuf walk
 * the same field order, so any change to one must be mirrored in the other and in the size sums.
 * The makeFullPackage overloads write the order bytes 0x15, 0x02 ahead of the body. makePackage
 * and readPackage deal in the bare body.
 */
using UnityEngine;
using ALBasicProtocolPack;
using System.Collections.Generic;

namespace GC2GS.p021_ShopOp
{
        public class GC2GS_021_002_HandRefShopInfoRes :_IALProtocolStructure
        {
                	private int shopId;
	private long autoRefCD;
	private int handFreeRefCount;
	private int handDiaRefCount;
	/// <summary>
	/// Created in the constructor and never replaced, so getGoodsList hands out the live list that
	/// PutUnzipBuf later serializes.
	/// </summary>
	private List<GC2GS_GoodsInfo> goodsList;

		

                public GC2GS_021_002_HandRefShopInfoRes()
                {
                                        shopId = 0;
                        autoRefCD = 0L;
                        handFreeRefCount = 0;
                        handDiaRefCount = 0;
                        goodsList = new List<GC2GS_GoodsInfo>();
                                }


		public byte getMainOrder()
		{
			return 0x15;
		}

		public byte getSubOrder()
		{
			return 0x02;
		}

		/// <summary>
		/// 商店Id
		/// </summary>
		public int getShopId()
		{
			return shopId;
		}

		/// <summary>
		/// 商店Id
		/// </summary>
		public void setShopId(int _shopId)
		{
			shopId = _shopId;
		}

		/// <summary>
		/// 自动刷新CD
		/// </summary>
		public long getAutoRefCD()
		{
			return autoRefCD;
		}

		/// <summary>
		/// 自动刷新CD
		/// </summary>
		public void setAutoRefCD(long _autoRefCD)
		{
			autoRefCD = _autoRefCD;
		}

		/// <summary>
		/// 剩余手动刷新免费次数
		/// </summary>
		public int getHandFreeRefCount()
		{
			return handFreeRefCount;
		}

		/// <summary>
		/// 剩余手动刷新免费次数
		/// </summary>
		public void setHandFreeRefCount(int _handFreeRefCount)
		{
			handFreeRefCount = _handFreeRefCount;
		}

		/// <summary>
		/// 剩余手动刷新钻石次数
		/// </summary>
		public int getHandDiaRefCount()
		{
			return handDiaRefCount;
		}

		/// <summary>
		/// 剩余手动刷新钻石次数
		/// </summary>
		public void setHandDiaRefCount(int _handDiaRefCount)
		{
			handDiaRefCount = _handDiaRefCount;
		}

		/// <summary>
		/// 商品列表
		/// </summary>
		public List<GC2GS_GoodsInfo> getGoodsList()
		{
			return goodsList;
		}

		/// <summary>
		/// 商品列表
		/// </summary>
		public void addGoodsList(GC2GS_GoodsInfo _goodsList)
		{
			goodsList.Add(_goodsList);
		}

		/// <summary>
		/// 计算数据包内容大小
		/// </summary>
		public int GetBufSize()
		{
			// 20 covers the fixed fields: 4 shopId + 8 autoRefCD + 4 + 4 for the two counts. The
			// next line adds 2 for the short count and 8 per goods entry, so 3 goods gives 20 + 2
			// + 24 = 46.
			int bufSize = 20;
			bufSize += 2 + goodsList.Count * 8;
			return bufSize;
		}

		/// <summary>
		/// 计算数据包大小
		/// </summary>
		public int GetFullPackBufSize()
		{
			// Same sum as GetBufSize plus the two order bytes, so 3 goods gives 48.
			int bufSize = 22;
			bufSize += 2 + goodsList.Count * 8;
			return bufSize;
		}

		/// <summary>
		/// 数据读取
		/// </summary>
		public void ReadUnzipBuf (ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			shopId = _buf.getInt();
			autoRefCD = _buf.getLong();
			handFreeRefCount = _buf.getInt();
			handDiaRefCount = _buf.getInt();
			// A count of zero or below leaves the loop unrun. Entries are appended, so reading
			// into an instance that already holds goods keeps the earlier entries in front.
			short goodsListSize = _buf.getShort();
				for(int goodsListIndex =0; goodsListIndex < goodsListSize; goodsListIndex++)
				{
					GC2GS_GoodsInfo goodsListItemVal = new GC2GS_GoodsInfo();
					goodsListItemVal.ReadUnzipBuf(_buf);
					goodsList.Add (goodsListItemVal);
				}
			
		}

		/// <summary>
		/// 数据写入
		/// </summary>
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(shopId);
			_buf.putLong(autoRefCD);
			_buf.putInt(handFreeRefCount);
			_buf.putInt(handDiaRefCount);
			// The count goes out as a two-byte short, matching the 2 in the size sums and the
			// getShort in ReadUnzipBuf.
			_buf.putShort((short)goodsList.Count);
				foreach(GC2GS_GoodsInfo goodsListItemVal in goodsList)
				{
					goodsListItemVal.PutUnzipBuf(_buf);
				}
			
		}
		
		/// <summary>
		///  写入完整数据包
		/// </summary>
		public byte[] makeFullPackage()
		{
			// Two extra bytes for the main and sub order written ahead of the body, the same total
			// as GetFullPackBufSize.
			int bufSize = GetBufSize() + 2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(bufSize);
			buf.put(0x15);
			buf.put(0x02);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		/// <summary>
		///  写入ALProtocolBuf
		/// </summary>
        /// <param name="_recBuf">需要被写入的ALProtocolBuf</param>
        public  void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With no target buffer nothing is written and no error is raised.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(0x15);
			_recBuf.put(0x02);
			PutUnzipBuf(_recBuf);
		}
		/// <summary>
		///  写入byte[]
		/// </summary>
		public  byte[] makePackage()
		{
			// Body only, with no order bytes, so the result pairs with readPackage, which also
			// starts at the first field.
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
