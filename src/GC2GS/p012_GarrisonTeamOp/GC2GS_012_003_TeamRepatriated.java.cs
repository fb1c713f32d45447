/*
 * Carries a 64-bit uid and an int teamIndex under main order 12, sub order 3, as a fixed 12-byte
 * body: a long followed by an int. The layout matches GC2GS_012_002_GetGarrisonTeamInfo, so the
 * sub order byte written by makeFullPackage is what tells them apart.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_003_TeamRepatriated : _IALProtocolStructure
	{
		private Int64 uid;

		private int teamIndex;

		public GC2GS_012_003_TeamRepatriated()
		{
			uid=0;
			teamIndex=0;
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 3;
		}


		public Int64 getUid()
		{
			return uid;
		}

		public void setUid(Int64 _uid)
		{
			this.uid=_uid;
		}


		public int getTeamIndex()
		{
			return teamIndex;
		}

		public void setTeamIndex(int _teamIndex)
		{
			this.teamIndex=_teamIndex;
		}



		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=8;
			_curBufSize+=4;
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=8;
			_curBufSize+=4;
			return _curBufSize;
		}

		/// <summary>
		/// Reads uid then teamIndex, so the bytes must start at the body, without the order prefix.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			uid=_buf.getLong();
			teamIndex=_buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(uid);
			_buf.putInt(teamIndex);
		}

		/// <summary>
		/// Allocates 14 bytes: orders 12 and 3, the 8-byte uid, then the 4-byte teamIndex.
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
