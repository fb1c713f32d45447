/*
 * A notice under order pair 100/2 carrying three lists: actor, equipment and item records. Each
 * list goes on the wire as a 16-bit count followed by its entries, in the fixed order actors,
 * equipment, items. Each entry writes and reads itself through its own PutUnzipBuf and
 * ReadUnzipBuf. The add methods append entries before packing, and reading appends what it
 * decodes.
 */
using UnityEngine;
using System.Collections.Generic;
using GC2GS;

// 신규 아이템 획득
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_002_GainNewItemNotice : ALBasicProtocolPack._IALProtocolStructure {
		/// <summary>
		/// The three lists are created empty in the constructor and never replaced, so the getters
		/// hand out the live lists that packing reads from.
		/// </summary>
		private List<GC2GS_ActorInfo> actorList;
		private List<GC2GS_EquipInfo> equipList;
		private List<GC2GS_ItemInfo> itemList;

		public GC2GS_100_002_GainNewItemNotice()
		{
			this.actorList = new List<GC2GS_ActorInfo>();
			this.equipList = new List<GC2GS_EquipInfo>();
			this.itemList = new List<GC2GS_ItemInfo>();
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 2;
		}
		
		// actorList
		public List<GC2GS_ActorInfo> getActorList()
		{
			return actorList;
		}
		
		public void addActorList( GC2GS_ActorInfo _actorList)
		{
			this.actorList.Add(_actorList);
		}
		


		// equipList
		public List<GC2GS_EquipInfo> getEquipList()
		{
			return equipList;
		}
		
		public void addEquipList( GC2GS_EquipInfo _equipList)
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
		/// Each list adds 2 count bytes. Actor entries add their own GetBufSize(), while equipment
		/// and item entries are counted at 8 bytes each. With 1 actor of 10 bytes, 2 equips and no
		/// items: 2+10 + 2+16 + 2+0 = 32.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			

			packetSize += 2;	// list cnt

			foreach ( GC2GS_ActorInfo _actorList in actorList)
			{
				packetSize += 	_actorList.GetBufSize() ;
			}


			packetSize += 2 + equipList.Count * 8;
			packetSize += 2 + itemList.Count * 8;
			return packetSize;
		}

		/// <summary>
		/// Same sum plus the 2 order bytes, so the example above becomes 34.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;
			
			packetSize += 2;
			

			packetSize += 2;	// list cnt

			foreach ( GC2GS_ActorInfo _actorList in actorList)
			{
				packetSize += 	_actorList.GetBufSize() ;
			}


			packetSize += 2 + equipList.Count * 8;
			packetSize += 2 + itemList.Count * 8;
			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			
			// A count of zero or below runs the loop zero times. Decoded entries are added to
			// whatever the lists already hold, so reading twice into one instance doubles them.
			short cnt_actorList = _buf.getShort();
			for (int i = 0; i < cnt_actorList; i++)
			{
				GC2GS_ActorInfo _actorList = new GC2GS_ActorInfo();
				_actorList.ReadUnzipBuf(_buf);
				this.actorList.Add(_actorList);
			}

			//// read equipList
			int equipList_cnt = _buf.getShort();
			for (int i = 0; i < equipList_cnt; i++)
			{
				GC2GS_EquipInfo _equipList = new GC2GS_EquipInfo();
				_equipList.ReadUnzipBuf(_buf);
				this.equipList.Add(_equipList);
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

			// Each count is written as a 16-bit short, so a list needs fewer than 32768 entries
			// for its count to read back as written.
			_buf.putShort((short)this.actorList.Count);	// save list cnt
			for (int i = 0; i < this.actorList.Count; i++)
			{
				actorList[i].PutUnzipBuf(_buf);
			}

			/// write equipList
			_buf.putShort((short)this.equipList.Count);
			for (int i = 0; i < this.equipList.Count; i++)
			{
				equipList[i].PutUnzipBuf(_buf);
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
			// The buffer is sized as GetBufSize() plus 2, so it relies on that sum matching the
			// bytes that PutUnzipBuf writes for every entry.
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(100);
			buf.put(2);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer is skipped without error; otherwise the order bytes 100 and 2 and then the
		/// three lists are appended at the buffer's position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(2);
			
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
		/// Expects the body starting at the actor count, without the order bytes.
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
