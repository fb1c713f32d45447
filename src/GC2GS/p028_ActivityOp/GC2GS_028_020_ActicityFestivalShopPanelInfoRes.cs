/*
 * Encodes message 28/20 as a reference id followed by a count-prefixed list of ints for
 * boughtTimes. Both directions walk refId, the short count and then the values in list order, so
 * the order of the boughtTimes entries is kept across the wire. makePackage returns only this
 * payload; makeFullPackage adds the two header bytes.
 */
using System;
using System.Collections.Generic;
namespace GC2GS.p028_ActivityOp
{
	public class GC2GS_028_020_ActicityFestivalShopPanelInfoRes:ALBasicProtocolPack._IALProtocolStructure
	{
		private int refId;
		private List<int> boughtTimes;
		public GC2GS_028_020_ActicityFestivalShopPanelInfoRes()
		{
			refId=0;
			boughtTimes=new List<int>();
		}
		public byte getMainOrder()
		{
			return 28;
		}
		public byte getSubOrder()
		{
			return 20;
		}
		public int getRefId()
		{
			return refId;
		}
		public void setRefId(int _refId)
		{
			this.refId=_refId;
		}
		public List<int> getBoughtTimes()
		{
			return boughtTimes;
		}
		public void addBoughtTimes(int _boughtTimes)
		{
			this.boughtTimes.Add(_boughtTimes);
		}
		public int GetBufSize()
		{
			// With 3 entries the payload is 4 + 2 + 3*4 = 18 bytes, or 20 for the full package.
			int _retSize=4+2+boughtTimes.Count*4;
			return _retSize;
		}
		public int GetFullPackBufSize()
		{
			int _retSize=2+4+2+boughtTimes.Count*4;
			return _retSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			refId=_buf.getInt();
			// Values are appended to the existing list; a zero or negative count leaves the list
			// unchanged.
			short _size_boughtTimes=_buf.getShort();
			for (int _i=0; _i<(int)_size_boughtTimes; _i++)
			{
				int _v_boughtTimes=0;
				_v_boughtTimes=_buf.getInt();
				boughtTimes.Add(_v_boughtTimes);
			}
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(refId);
			// The count is cast to a 16-bit short and written before the values it announces.
			_buf.putShort((short)boughtTimes.Count);
			for (int _i=0; _i<boughtTimes.Count; _i++)
			{
				_buf.putInt(boughtTimes[_i]);
			}
		}
		public byte[] makeFullPackage()
		{
			int _bufSize=GetBufSize()+2;
			ALBasicProtocolPack.ALProtocolBuf _buf=ALBasicProtocolPack.ALProtocolBuf.allocate(_bufSize);
			_buf.put(28);
			_buf.put(20);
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
			_recBuf.put(20);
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
