/*
 * Encodes and decodes the message with main order 27 and sub order 2. It carries a result code,
 * then a list of GC2GS_ItemInfo cards, then two more ints. On the wire the list is a two-byte
 * count followed by each card's own body, so read and put must keep this exact order. The size
 * methods count each card as a fixed eight bytes instead of asking the card for its size.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS.p027_AltarOp
{
	public class GC2GS_027_002_AltarHeroRes : _IALProtocolStructure
	{
		private int resultCode;
		/// <summary>
		/// Created empty. getCard returns this same list, so changes made through it reach the
		/// encoded output.
		/// </summary>
		private List<GC2GS_ItemInfo> card;
		private int expStive;
		private int altarType;
		public GC2GS_027_002_AltarHeroRes()
		{
			this.resultCode = 0;
			this.card = new List<GC2GS_ItemInfo>();
			this.expStive = 0;
			this.altarType = 0;
		}
		public byte getMainOrder()
		{
			return 27;
		}
		public byte getSubOrder()
		{
			return 2;
		}
		public int getResultCode()
		{
			return this.resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		public List<GC2GS_ItemInfo> getCard()
		{
			return this.card;
		}
		public void addCard(GC2GS_ItemInfo _card)
		{
			this.card.Add(_card);
		}
		public int getExpStive()
		{
			return this.expStive;
		}
		public void setExpStive(int _expStive)
		{
			this.expStive = _expStive;
		}
		public int getAltarType()
		{
			return this.altarType;
		}
		public void setAltarType(int _altarType)
		{
			this.altarType = _altarType;
		}
		public int GetBufSize()
		{
			int num = 12;
			// Three ints make 12 bytes, then two count bytes and eight bytes per card. For
			// example, three cards give 12 + 2 + 24 = 38.
			num += 2 + this.card.Count * 8;
			return num;
		}
		public int GetFullPackBufSize()
		{
			int num = 14;
			num += 2 + this.card.Count * 8;
			return num;
		}
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			this.resultCode = _buf.getInt();
			// Cards are read before expStive and altarType because PutUnzipBuf writes them there.
			// Zero or a negative count reads no cards, and decoded cards are appended to the
			// current list.
			short num = _buf.getShort();
			for (int i = 0; i < (int)num; i++)
			{
				GC2GS_ItemInfo gC2GS_ItemInfo = new GC2GS_ItemInfo();
				gC2GS_ItemInfo.ReadUnzipBuf(_buf);
				this.card.Add(gC2GS_ItemInfo);
			}
			this.expStive = _buf.getInt();
			this.altarType = _buf.getInt();
		}
		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putShort((short)this.card.Count);
			for (int i = 0; i < this.card.Count; i++)
			{
				this.card[i].PutUnzipBuf(_buf);
			}
			_buf.putInt(this.expStive);
			_buf.putInt(this.altarType);
		}
		public byte[] makeFullPackage()
		{
			int size = this.GetBufSize() + 2;
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			aLProtocolBuf.put(27);
			aLProtocolBuf.put(2);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// With a null buffer nothing is written.
			if (_recBuf == null)
			{
				return;
			}
			_recBuf.put(27);
			_recBuf.put(2);
			this.PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int size = this.GetBufSize();
			ALProtocolBuf aLProtocolBuf = ALProtocolBuf.allocate(size);
			this.PutUnzipBuf(aLProtocolBuf);
			return aLProtocolBuf.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf aLProtocolBuf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(aLProtocolBuf);
		}
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
