/*
 * A notice under order pair 100/5 carrying one list of item records. On the wire it is a 16-bit
 * count followed by each record as written by the record's own PutUnzipBuf. Reading decodes that
 * many records and appends them to the list.
 */
using UnityEngine;
using System.Collections.Generic;
using GC2GS;

// 유저 자원변경
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_005_UserResNotice : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// Created empty in the constructor and handed out live by getItemList().
		/// </summary>
		private List<GC2GS_ItemInfo> itemList;

		public GC2GS_100_005_UserResNotice()
		{
			this.itemList = new List<GC2GS_ItemInfo>();
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 5;
		}
		
		// itemList
		public List<GC2GS_ItemInfo> getItemList()
		{
			return itemList;
		}
		
		public void addItemList( GC2GS_ItemInfo _itemList)
		{
			this.itemList.Add(_itemList);
		}
		

		/// <summary>
		/// 2 bytes of count plus 8 per item, so 3 items give 2+24 = 26.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 2 + itemList.Count * 8;
			return packetSize;
		}

		/// <summary>
		/// Adds the 2 order bytes, so 3 items give 28.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;
			
			packetSize += 2;
			

			packetSize += 2 + itemList.Count * 8;
			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			//// read itemList
			int itemList_cnt = _buf.getShort();
			for (int i = 0; i < itemList_cnt; i++)
			{
				GC2GS_ItemInfo _itemList = new GC2GS_ItemInfo();
				_itemList.ReadUnzipBuf(_buf);
				this.itemList.Add(_itemList);
			}
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{

			/// write itemList
			_buf.putShort((short)this.itemList.Count);
			for (int i = 0; i < this.itemList.Count; i++)
			{
				itemList[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(100);
			buf.put(5);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(5);
			
			PutUnzipBuf(_recBuf);
		}
		
		public byte[] makePackage()
		{
			int nBufSize = GetBufSize();

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}


		/// <summary>
		/// Expects the body starting at the item count, with no order bytes.
		/// </summary>
		public void readPackage( byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf( _buf);

			ReadUnzipBuf(buf);
		}


		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
