/*
 * Response with main order 5 and sub order 54 carrying a result code, the areanId field and a list
 * of GC2GS_ItemInfo entries. The body is two ints, a short item count, then each item's own
 * serialization. The size methods assume 8 bytes per item.
 */
using ALBasicProtocolPack;
using System;
using System.Collections.Generic;

namespace GC2GS.p005_WorldCityOp
{
	/**响应领取校场开放奖励*/
	public class GC2GS_005_054_GetArenaOpenGiftRes: _IALProtocolStructure
	{
		private int resultCode; // 0成功, 1失败
		private int areanId; // 场景ID
		private List<GC2GS_ItemInfo> itemList; // 道具列表

		public GC2GS_005_054_GetArenaOpenGiftRes()
		{
			resultCode = 0;
			areanId = 0;
			itemList = new List<GC2GS_ItemInfo>();
		}


		public byte getMainOrder()
		{
			return 5;
		}

		public byte getSubOrder()
		{
			return 54;
		}

		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}

		public int getAreanId()
		{
			return areanId;
		}

		public void setAreanId(int _areanId)
		{
			this.areanId = _areanId;
		}

		public List<GC2GS_ItemInfo> getItemList()
		{
			return itemList;
		}

		/// <summary>
		/// Appends without checking for duplicates or null.
		/// </summary>
		public void addItemList(GC2GS_ItemInfo _itemList)
		{
			itemList.Add(_itemList);
		}

		public int GetBufSize()
		{
			// 8 bytes for resultCode and areanId, then 2 for the count and 8 per item; two items
			// give 8+2+16 = 26 bytes, or 28 with the order bytes.
			int _size = 8;
			_size+=2+itemList.Count*8;
			return _size;
		}

		public int GetFullPackBufSize()
		{
			int _fullPackSize = 10;
			_fullPackSize+=2+itemList.Count*8;
			return _fullPackSize;
		}

		/// <summary>
		/// Fields must be read in the order PutUnzipBuf writes them: resultCode, areanId, the
		/// count, then the items.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode = _buf.getInt();
			areanId = _buf.getInt();
			// The loop runs count times and appends to itemList without clearing it, so a zero or
			// negative count reads no items.
			short itemListCount = _buf.getShort();
			for(int i=0;i<itemListCount;i++)
			{
				GC2GS_ItemInfo var = new GC2GS_ItemInfo();
				var.ReadUnzipBuf(_buf);
				itemList.Add(var);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(areanId);
			// The count is written as a short just before the items, so the reader knows how many
			// entries to decode.
			_buf.putShort((short)itemList.Count);
			for(int i=0;i<itemList.Count;i++)
			{
				itemList[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			int _fullPackSize = GetBufSize()+2;
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(_fullPackSize);
			_sendBuf.put(5);
			_sendBuf.put(54);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(5);
			_recBuf.put(54);
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			int size = GetBufSize();
			ALProtocolBuf _sendBuf = ALProtocolBuf.allocate(size);
			PutUnzipBuf(_sendBuf);
			return _sendBuf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _sendBuf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(_sendBuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
