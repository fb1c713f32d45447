/*
 * Carries a 64-bit uid and an int teamIndex under main order 12, sub order 2, written long first
 * and int second for a 12-byte body. GC2GS_012_003_TeamRepatriated has the same field layout under
 * sub order 3, so only the sub order byte separates the two.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_002_GetGarrisonTeamInfo : _IALProtocolStructure
	{
		private Int64 uid;

		private int teamIndex;

		public GC2GS_012_002_GetGarrisonTeamInfo()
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
			return 2;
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



		/// <summary>
		/// 8 for uid plus 4 for teamIndex gives 12; GetFullPackBufSize gives 14 with the order
		/// bytes.
		/// </summary>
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
		/// The field order must match PutUnzipBuf: the long comes first, then the int.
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
