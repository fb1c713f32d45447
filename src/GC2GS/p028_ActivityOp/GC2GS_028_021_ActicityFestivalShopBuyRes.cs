/*
 * Reply for 28/21 holding a result code and a list of items. The layout is the int code, a short
 * count and one GC2GS_ItemInfo per entry. The write and read paths share that order, and each item
 * handles its own bytes within the same buffer. The make methods allocate from GetBufSize, with
 * two extra bytes when the header is included.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_021_ActicityFestivalShopBuyRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private List<GC2GS_ItemInfo> items;
		public GC2GS_028_021_ActicityFestivalShopBuyRes()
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
			return 21;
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
			// With no items the payload is 6 bytes and the full package 8; each item adds 8.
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
			// Items that are read are appended after any items already present.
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
			// Items are written in list order, so the reader rebuilds them in the same order.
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
			_buf.put(21);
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
			_recBuf.put(21);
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
