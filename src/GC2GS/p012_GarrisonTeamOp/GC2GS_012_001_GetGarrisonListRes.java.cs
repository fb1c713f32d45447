/*
 * Holds a list of GC2GS_GarrisonUserInfo entries under main order 12, sub order 1. The wire body
 * is a 16-bit count followed by each entry's own encoding. Sizing, writing and reading all walk
 * the list in order and use each entry's GetBufSize, PutUnzipBuf and ReadUnzipBuf, so the size of
 * an entry comes from the entry type.
 */
using System;
using System.Collections.Generic;

using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_001_GetGarrisonListRes : _IALProtocolStructure
	{
		private List<GC2GS_GarrisonUserInfo> garrisonList;

		public GC2GS_012_001_GetGarrisonListRes()
		{
			garrisonList=new List<GC2GS_GarrisonUserInfo>();
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 1;
		}


		public List<GC2GS_GarrisonUserInfo> getGarrisonList()
		{
			return garrisonList;
		}

		public void addGarrisonList(GC2GS_GarrisonUserInfo _garrisonList)
		{
			this.garrisonList.Add(_garrisonList);
		}



		/// <summary>
		/// Sums 2 for the count and each entry's reported size; with no entries the body is just
		/// the 2-byte count.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=2;
			for(var i=0;i<garrisonList.Count;i++)
			{
			_curBufSize+=garrisonList[i].GetBufSize();
			}
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=2;
			for(var i=0;i<garrisonList.Count;i++)
			{
			_curBufSize+=garrisonList[i].GetBufSize();
			}
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads the count as a short, then builds and fills one new entry per count, appending
			// to whatever the list already holds.
			var _garrisonListLen=_buf.getShort();
			for(int i=0;i<_garrisonListLen;i++)
			{
				GC2GS_GarrisonUserInfo _garrisonList=new GC2GS_GarrisonUserInfo();
				_garrisonList.ReadUnzipBuf(_buf);
				this.garrisonList.Add(_garrisonList);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The list length is sent as a short, so it must stay within 32767 for the reader to
			// see the right count.
			_buf.putShort((short)(garrisonList.Count));
			for(var i=0;i<garrisonList.Count;i++)
			{
				garrisonList[i].PutUnzipBuf(_buf);
			}
		}

		public byte[] makeFullPackage()
		{
			var _bufSize=GetBufSize()+2;
			ALProtocolBuf _buf=ALProtocolBuf.allocate(_bufSize);
			_buf.put(getMainOrder());_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			if(_recBuf==null){return;}
			_recBuf.put(getMainOrder());_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			var _bufSize=GetBufSize();
			ALProtocolBuf _buf=ALProtocolBuf.allocate(_bufSize);
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf _pbuf=new ALProtocolBuf(_buf);
			ReadUnzipBuf(_pbuf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
