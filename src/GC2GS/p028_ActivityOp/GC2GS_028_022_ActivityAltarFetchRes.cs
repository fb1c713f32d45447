/*
 * Reply for 28/22, laid out as result code, index, a short prize count and the prize items. Each
 * prize is a GC2GS_ItemInfo that writes and reads its own bytes. PutUnzipBuf and ReadUnzipBuf keep
 * that order. makeFullPackage puts the header bytes 28 and 22 in front and sizes its buffer as
 * GetBufSize plus 2.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_022_ActivityAltarFetchRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int resultCode;
		private int index;
		private List<GC2GS_ItemInfo> prize;
		public GC2GS_028_022_ActivityAltarFetchRes()
		{
			resultCode=0;
			index=0;
			prize=new List<GC2GS_ItemInfo>();
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 22;
		}
		public int getResultCode()
		{
			return resultCode;
		}
		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}
		public int getIndex()
		{
			return index;
		}
		public void setIndex(int _index)
		{
			this.index=_index;
		}
		public List<GC2GS_ItemInfo> getPrize()
		{
			return prize;
		}
		public void addPrize(GC2GS_ItemInfo _prize)
		{
			this.prize.Add(_prize);
		}
		public int GetBufSize()
		{
			// Two ints, a short count and 8 bytes per prize; with 2 prizes the payload is 4+4+2+16
			// = 26 bytes and the full package 28.
			int _retSize=4+4+2+prize.Count*8;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+4+2+prize.Count*8;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			resultCode=_buf.getInt();
			index=_buf.getInt();
			// The count sits after both ints, so index must be read before it; prizes are appended
			// to the existing list.
			short _size_prize=_buf.getShort();
			for (int _i=0; _i<(int)_size_prize; _i++)
			{
				GC2GS_ItemInfo _v_prize=new GC2GS_ItemInfo();
				_v_prize.ReadUnzipBuf(_buf);
				prize.Add(_v_prize);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(index);
			// The count is written as a short just before the prizes so the reader can loop
			// exactly that many times.
			_buf.putShort((short)prize.Count);
			for (int _i=0; _i<prize.Count; _i++)
			{
				prize[_i].PutUnzipBuf(_buf);
			}
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(22);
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
			_recBuf.put(22);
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
