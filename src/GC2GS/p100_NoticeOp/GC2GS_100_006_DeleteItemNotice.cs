/*
 * A notice under order pair 100/6 that lists actors by int id, equipment by long id, and item
 * records. Each list is a 16-bit count followed by its entries, in the order actors, equipment,
 * items. Ids are written directly as 4- or 8-byte numbers, while item records serialize
 * themselves. The add methods build the lists before packing, and reading appends the decoded
 * entries.
 */
using UnityEngine;
using System.Collections.Generic;
using GC2GS;

// 아이템 삭제 알림
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_006_DeleteItemNotice : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// One int per actor, written as 4 bytes.
		/// </summary>
		private List<int> actorList;
		/// <summary>
		/// One long per equipment entry, written as 8 bytes.
		/// </summary>
		private List<long> equipList;
		private List<GC2GS_ItemInfo> itemList;

		public GC2GS_100_006_DeleteItemNotice()
		{
			this.actorList = new List<int>();
			this.equipList = new List<long>();
			this.itemList = new List<GC2GS_ItemInfo>();
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 6;
		}
		
		// actorList
		public List<int> getActorList()
		{
			return actorList;
		}
		
		public void addActorList( int _actorList)
		{
			this.actorList.Add(_actorList);
		}
		


		// equipList
		public List<long> getEquipList()
		{
			return equipList;
		}
		
		public void addEquipList( long _equipList)
		{
			this.equipList.Add(_equipList);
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
		/// Each list costs 2 count bytes, plus 4 per actor, 8 per equipment id and 8 per item. For
		/// example, 2 actors, 1 equip and 0 items give 2+8 + 2+8 + 2+0 = 22.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			

			packetSize += 2 + actorList.Count*4;
			packetSize += 2 + equipList.Count*8;
			packetSize += 2 + itemList.Count * 8;
			return packetSize;
		}

		/// <summary>
		/// Same sum plus the 2 order bytes, giving 24 in that example.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;
			
			packetSize += 2;
			

			packetSize += 2 + actorList.Count*4;
			packetSize += 2 + equipList.Count*8;
			packetSize += 2 + itemList.Count * 8;
			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
				//// read actorList
				{
					// The braces keep each rowCount local, so the same name serves both blocks. A
					// count of zero or below skips the loop.
					short rowCount = _buf.getShort();
					for (int i=0; i<rowCount; i++)
					{
						int _actorList = 0;
						_actorList = _buf.getInt();
						this.actorList.Add(_actorList);
					}
				}


				//// read equipList
				{
					short rowCount = _buf.getShort();
					for (int i=0; i<rowCount; i++)
					{
						long _equipList = 0;
						_equipList = _buf.getLong();
						this.equipList.Add(_equipList);
					}
				}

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

				/// write actorList
				_buf.putShort((short)this.actorList.Count);
				for (int i=0; i<this.actorList.Count; i++)
				{
					_buf.putInt(actorList[i]);
				}
				/// write equipList
				_buf.putShort((short)this.equipList.Count);
				for (int i=0; i<this.equipList.Count; i++)
				{
					_buf.putLong(equipList[i]);
				}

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
			buf.put(6);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer is skipped without error; otherwise the caller needs GetFullPackBufSize()
		/// bytes free at the buffer's position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(6);
			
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
		/// Expects the body beginning with the actor count.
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
