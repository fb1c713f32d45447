/*
 * Carries the 28/15 reply: a result code, a list of item entries and two more integers. On the
 * wire the order is resultCode, item count, items, expStive, altarType. Writing and reading walk
 * the fields in that same order, and each item serializes itself into the shared buffer through
 * its own PutUnzipBuf and ReadUnzipBuf. makeFullPackage adds the 28 and 15 header bytes ahead of
 * the payload. The request class for 28/15 uses the same header with a different layout.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_015_ActivityAltarHeroRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private List<GC2GS_ItemInfo> card;
		private int expStive;
		private int altarType;
		public GC2GS_028_015_ActivityAltarHeroRes()
		{
			resultCode=0;
			card=new List<GC2GS_ItemInfo>();
			expStive=0;
			altarType=0;
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 15;
		}
		public int getResultCode()
		{
			return resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}
		public List<GC2GS_ItemInfo> getCard()
		{
			return card;
		}
		public void addCard(GC2GS_ItemInfo _card)
		{
			this.card.Add(_card);
		}
		public int getExpStive()
		{
			return expStive;
		}
		public void setExpStive(int _expStive)
		{
			this.expStive=_expStive;
		}
		public int getAltarType()
		{
			return altarType;
		}
		public void setAltarType(int _altarType)
		{
			this.altarType=_altarType;
		}
		public int GetBufSize()
		{
			// Counts 8 bytes per item plus a 2-byte count; with 3 cards the payload is 4+2+24+4+4
			// = 38 bytes and the full package 40.
			int _retSize=4+2+card.Count*8+4+4;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+2+card.Count*8+4+4;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			resultCode=_buf.getInt();
			// Items are appended to the current list, so reading into an object that already holds
			// cards keeps the old ones. A negative count means the loop does not run and no cards
			// are added.
			short _size_card=_buf.getShort();
			for (int _i=0; _i<(int)_size_card; _i++)
			{
				GC2GS_ItemInfo _v_card=new GC2GS_ItemInfo();
				_v_card.ReadUnzipBuf(_buf);
				card.Add(_v_card);
			}
			expStive=_buf.getInt();
			altarType=_buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			// The list length goes out as a 16-bit short ahead of the items, and the reader takes
			// exactly that many.
			_buf.putShort((short)card.Count);
			for (int _i=0; _i<card.Count; _i++)
			{
				card[_i].PutUnzipBuf(_buf);
			}
			_buf.putInt(expStive);
			_buf.putInt(altarType);
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(15);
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
			_recBuf.put(15);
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
