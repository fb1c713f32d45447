/*
 * Reply for 28/19: a result code, then a count-prefixed list of GC2GS_ItemInfo entries. Writing
 * puts the int code, the count as a short, and each item through its own PutUnzipBuf. Reading
 * reverses that and creates one item for each counted slot. makeFullPackage writes the same 28/19
 * header as the request class of that name.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_019_ActicityFestivalExchangeItemRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private List<GC2GS_ItemInfo> items;
		public GC2GS_028_019_ActicityFestivalExchangeItemRes()
		{
			resultCode=0;
			items=new List<GC2GS_ItemInfo>();
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 19;
		}
		public int getResultCode()
		{
			return resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}
		public List<GC2GS_ItemInfo> getItems()
		{
			return items;
		}
		public void addItems(GC2GS_ItemInfo _items)
		{
			this.items.Add(_items);
		}
		public int GetBufSize()
		{
			// Counts 8 bytes per item; with 4 items the payload is 4+2+32 = 38 bytes and the full
			// package 40.
			int _retSize=4+2+items.Count*8;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+2+items.Count*8;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			resultCode=_buf.getInt();
			// New items are appended, so an instance that already holds items keeps them after
			// another read.
			short _size_items=_buf.getShort();
			for (int _i=0; _i<(int)_size_items; _i++)
			{
				GC2GS_ItemInfo _v_items=new GC2GS_ItemInfo();
				_v_items.ReadUnzipBuf(_buf);
				items.Add(_v_items);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			// The count is written before the items so ReadUnzipBuf can bound its loop by it.
			_buf.putShort((short)items.Count);
			for (int _i=0; _i<items.Count; _i++)
			{
				items[_i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(19);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if (_recBuf==null)
			{
				return;
			}
			_recBuf.put(28);
			_recBuf.put(19);
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int _bufSize=GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf _bufTemp=new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(_bufTemp);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
