/*
 * Encodes message 28/18 as a reference id and a list of plain integers. refId goes first as a
 * 4-byte int, then a short count, then one 4-byte int per list entry. ReadUnzipBuf reads in the
 * same order and appends each value to exchangeTimes. The make methods size their buffers from
 * GetBufSize.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_018_ActicityFestivalExchangePanelInfoRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int refId;
		private List<int> exchangeTimes;
		public GC2GS_028_018_ActicityFestivalExchangePanelInfoRes()
		{
			refId=0;
			exchangeTimes=new List<int>();
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 18;
		}
		public int getRefId()
		{
			return refId;
		}
		public void setRefId(int _refId)
		{
			this.refId=_refId;
		}
		public List<int> getExchangeTimes()
		{
			return exchangeTimes;
		}
		public void addExchangeTimes(int _exchangeTimes)
		{
			this.exchangeTimes.Add(_exchangeTimes);
		}
		public int GetBufSize()
		{
			// With 5 counts the payload is 4 + 2 + 5*4 = 26 bytes, or 28 with the header.
			int _retSize=4+2+exchangeTimes.Count*4;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+2+exchangeTimes.Count*4;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			refId=_buf.getInt();
			// The loop runs count times and adds to the existing list, so reading twice into one
			// object doubles the entries. A negative count adds nothing.
			short _size_exchangeTimes=_buf.getShort();
			for (int _i=0; _i<(int)_size_exchangeTimes; _i++)
			{
				int _v_exchangeTimes=0;
				_v_exchangeTimes=_buf.getInt();
				exchangeTimes.Add(_v_exchangeTimes);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(refId);
			// The count goes as a short ahead of the values so the reader knows how many ints
			// follow.
			_buf.putShort((short)exchangeTimes.Count);
			for (int _i=0; _i<exchangeTimes.Count; _i++)
			{
				_buf.putInt(exchangeTimes[_i]);
			}
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(18);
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
			_recBuf.put(18);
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
