/*
 * Holds a result code, a power value and a list of GC2GS_GarrisonActorInfo entries under main
 * order 12, sub order 2. The body is two ints, a 16-bit count, then each entry as written by its
 * own PutUnzipBuf. Reading mirrors that and builds a new entry per count. Sizing counts a fixed 24
 * bytes per entry instead of asking each entry, so the size matches the written bytes only while
 * an entry encodes to 8+4+12 bytes.
 */
using System;
using System.Collections.Generic;

using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_002_GetGarrisonTeamInfoRes : _IALProtocolStructure
	{
		private int resultCode;

		private int power;

		private List<GC2GS_GarrisonActorInfo> garrisonTeam;

		public GC2GS_012_002_GetGarrisonTeamInfoRes()
		{
			resultCode=0;
			power=0;
			garrisonTeam=new List<GC2GS_GarrisonActorInfo>();
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 2;
		}


		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}


		public int getPower()
		{
			return power;
		}

		public void setPower(int _power)
		{
			this.power=_power;
		}


		public List<GC2GS_GarrisonActorInfo> getGarrisonTeam()
		{
			return garrisonTeam;
		}

		public void addGarrisonTeam(GC2GS_GarrisonActorInfo _garrisonTeam)
		{
			this.garrisonTeam.Add(_garrisonTeam);
		}



		/// <summary>
		/// For 2 entries: 4 + 4 + 2 + 2×(8+4+12) = 58 bytes, and 60 in GetFullPackBufSize.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=4;
			_curBufSize+=4;
			_curBufSize+=2;
			for(var i=0;i<garrisonTeam.Count;i++)
			{
				_curBufSize+=8;
				_curBufSize+=4;
				_curBufSize+=12;
			}
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=4;
			_curBufSize+=4;
			_curBufSize+=2;
			for(var i=0;i<garrisonTeam.Count;i++)
			{
				_curBufSize+=8;
				_curBufSize+=4;
				_curBufSize+=12;
			}
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode=_buf.getInt();
			power=_buf.getInt();
			// The count is read as a short after both ints. Entries are appended, so a reused
			// instance keeps earlier ones.
			var _garrisonTeamLen=_buf.getShort();
			for(int i=0;i<_garrisonTeamLen;i++)
			{
				GC2GS_GarrisonActorInfo _garrisonTeam=new GC2GS_GarrisonActorInfo();
				_garrisonTeam.ReadUnzipBuf(_buf);
				this.garrisonTeam.Add(_garrisonTeam);
			}
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(power);
			// The count goes before the entries so the reader knows how many to build, and it must
			// fit in a short.
			_buf.putShort((short)(garrisonTeam.Count));
			for(var i=0;i<garrisonTeam.Count;i++)
			{
				garrisonTeam[i].PutUnzipBuf(_buf);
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
