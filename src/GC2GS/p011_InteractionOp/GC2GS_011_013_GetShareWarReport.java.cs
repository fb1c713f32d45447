/*
 * Carries two 64-bit ids under main order 11, sub order 13, as a fixed 16-byte body (18 with the
 * order bytes). ReadUnzipBuf takes id1 then id2, the same order in which PutUnzipBuf writes them,
 * so swapping either side swaps the ids on the other end.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
	public class GC2GS_011_013_GetShareWarReport : _IALProtocolStructure
	{
		private Int64 id1;

		private Int64 id2;

		public GC2GS_011_013_GetShareWarReport()
		{
			id1=0;
			id2=0;
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 13;
		}


		public Int64 getId1()
		{
			return id1;
		}

		public void setId1(Int64 _id1)
		{
			this.id1=_id1;
		}


		public Int64 getId2()
		{
			return id2;
		}

		public void setId2(Int64 _id2)
		{
			this.id2=_id2;
		}



		/// <summary>
		/// Two longs at 8 bytes each give 16; no field here varies in size.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=8;
			_curBufSize+=8;
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=8;
			_curBufSize+=8;
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			id1=_buf.getLong();
			id2=_buf.getLong();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(id1);
			_buf.putLong(id2);
		}

		/// <summary>
		/// Allocates GetBufSize()+2 = 18 bytes: main order, sub order, then the two ids.
		/// </summary>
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

		/// <summary>
		/// Reads id1 and id2 from the start of the given bytes, so the bytes must hold the body
		/// only.
		/// </summary>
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
