/*
 * Turns the response for main order 0x4, sub order 0x9 into bytes and back: item id, result code,
 * then a counted list of item entries and a counted list of equip entries. Each list is written as
 * a 16-bit count followed by its entries, which serialize themselves. The size methods assume 8
 * bytes per item entry and 32 per equip entry. makeFullPackage allocates from GetBufSize and
 * writes the two order bytes first, so the size methods, PutUnzipBuf and ReadUnzipBuf have to
 * agree on the layout.
 */
namespace GC2GS.p004_ActorOp
{
	using System;
	using System.Collections.Generic;
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	public class GC2GS_004_009_ActorRebirthRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_009_ActorRebirthRes()
		{
			itemId = (int)(0);
			resultCode = (int)(0);
			items = new List<GC2GS_ItemInfo>();
			equipList = new List<GC2GS_EquipInfo>();

		}

		public byte getMainOrder()
		{
			return 0x4;
		}

		public byte getSubOrder()
		{
			return 0x9;
		}
	
		public int getItemId()
		{
			return itemId;
		}

		public void setItemId(int _itemId)
		{
			this.itemId = _itemId;
		}
	
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
	
		public List<GC2GS_ItemInfo> getItems()
		{
			return items;
		}

		public void addItems(GC2GS_ItemInfo _items)
		{
			this.items.Add(_items);
		}
	
		public List<GC2GS_EquipInfo> getEquipList()
		{
			return equipList;
		}

		public void addEquipList(GC2GS_EquipInfo _equipList)
		{
			this.equipList.Add(_equipList);
		}
	
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
			iSize += 4;
			iSize += 2 + (items.Count * (4 + 4));
			// Each equip entry is counted as eight 4-byte values, or 32 bytes. With two items and
			// one equip entry the body is 4+4+(2+16)+(2+32) = 60 bytes, and 62 as a full package.
			iSize += 2 + (equipList.Count * (4 + 4 + 4 + 4 + 4 + 4 + 4 + 4));
		
			return iSize;
		}

		public int GetFullPackBufSize()
		{
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
			iSize += 4;
			iSize += 2 + (items.Count * (4 + 4));
			iSize += 2 + (equipList.Count * (4 + 4 + 4 + 4 + 4 + 4 + 4 + 4));
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			itemId = _buf.getInt();
			// Unlike the other responses in this group, the result code comes second, after item
			// id, which matches PutUnzipBuf.
			resultCode = _buf.getInt();
				{
					// Item entries are appended to items without clearing it, and their count has
					// to be read before the equip block's count.
					Int16 iItemsSize = _buf.getShort();
					for (int i = 0; i < iItemsSize; ++i)
					{
						GC2GS_ItemInfo _cItemsI = new GC2GS_ItemInfo();
						_cItemsI.ReadUnzipBuf(_buf);
						items.Add(_cItemsI);   
					} // for
				}
				{
					Int16 iEquipListSize = _buf.getShort();
					for (int i = 0; i < iEquipListSize; ++i)
					{
						GC2GS_EquipInfo _cEquipListI = new GC2GS_EquipInfo();
						_cEquipListI.ReadUnzipBuf(_buf);
						equipList.Add(_cEquipListI);   
					} // for
				}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(itemId);
			_buf.putInt(resultCode);
			// Both counts are cast to Int16 to fit the 2-byte prefix that ReadUnzipBuf reads with
			// getShort.
			_buf.putShort((Int16)(items.Count));
			for (int i = 0, iItemsCount = items.Count; i < iItemsCount; ++i )
			{
				items[i].PutUnzipBuf(_buf);  
			} // for
			_buf.putShort((Int16)(equipList.Count));
			for (int i = 0, iEquipListCount = equipList.Count; i < iEquipListCount; ++i )
			{
				equipList[i].PutUnzipBuf(_buf);  
			} // for
		}

		public byte[] makeFullPackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Calculate packet size(Real data size + 2bytes(protocol))
			int iPacketSize = iProtocolSize + 2;

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iPacketSize);

			// Write protocol order.
			buf.put(0x4);
			buf.put(0x9);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// null check
			if (null == _recBuf)
			{
				return;
			}

			// Write protocol order.
			_recBuf.put(0x4);
			_recBuf.put(0x9);

			// Fill the packet
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iProtocolSize);

			// Fill the packet
			PutUnzipBuf(buf);

			// The returned array holds GetBufSize() bytes, with no order bytes in front.
			return buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

		private int itemId;
		private int resultCode;
		private List<GC2GS_ItemInfo> items;
		private List<GC2GS_EquipInfo> equipList;
	};
};
