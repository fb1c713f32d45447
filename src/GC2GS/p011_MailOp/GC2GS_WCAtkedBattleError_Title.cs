/*
 * Holds three ints, cityId, cityLvl and gridIdx, as a fixed 12-byte record and converts it to and
 * from an ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf use that field order. makeFullPackage
 * allocates 14 bytes, two zero bytes plus the body, and makePackage allocates the 12-byte body
 * alone.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
	namespace p011_MailOp
	{
		public class GC2GS_WCAtkedBattleError_Title : _IALProtocolStructure
		{
			public GC2GS_WCAtkedBattleError_Title()
			{
				cityId = 0;
				cityLvl = 0;
				gridIdx = 0;
			}

			public byte getMainOrder() { return (byte)0; }
			public byte getSubOrder() { return (byte)0; }
			public int getCityId() { return cityId; }
			public void setCityId(int _cityId) { cityId = _cityId; }
			public int getCityLvl() { return cityLvl; }
			public void setCityLvl(int _cityLvl) { cityLvl = _cityLvl; }
			public int getGridIdx() { return gridIdx; }
			public void setGridIdx(int _gridIdx) { gridIdx = _gridIdx; }

			int cityId;
			int cityLvl;
			int gridIdx;
			public int GetBufSize()
			{
				// The body is three 4-byte ints, so its size never depends on the values.
				int bufLen = 12 /*sizeof(int)+sizeof(int)+sizeof(int)*/;
				return bufLen;
			}
			public int GetFullPackBufSize()
			{
				int bufLen = 14 /*sizeof(int)+sizeof(int)+sizeof(int)*/;
				return bufLen;
			}
			/// <summary>
			/// The fields are read in the order they are written: cityId, then cityLvl, then
			/// gridIdx.
			/// </summary>
			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				cityId = _buf.getInt();
				cityLvl = _buf.getInt();
				gridIdx = _buf.getInt();
			}
			public void PutUnzipBuf(ALProtocolBuf _buf)
			{
				_buf.putInt(cityId);
				_buf.putInt(cityLvl);
				_buf.putInt(gridIdx);
			}
			public byte[] makeFullPackage()
			{
				// This allocates 12 + 2 = 14 bytes: two zero bytes, then the three ints.
				int bufLen = GetBufSize() + 2;
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				send_buf.put(0);
				send_buf.put(0);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void makeFullPackage(ALProtocolBuf _recBuf)
			{
				// A null buffer returns without writing anything.
				if (_recBuf == null)
					return;
				_recBuf.put(0);
				_recBuf.put(0);
				PutUnzipBuf(_recBuf);
			}
			public byte[] makePackage()
			{
				int bufLen = GetBufSize();
				ALProtocolBuf send_buf = ALProtocolBuf.allocate(bufLen);
				PutUnzipBuf(send_buf);
				return send_buf.getBuf();
			}
			public void readPackage(byte[] _buf)
			{
				ALProtocolBuf recv_buf = new ALProtocolBuf(_buf);
				ReadUnzipBuf(recv_buf);
			}
			public void readPackage(ALProtocolBuf _buf)
			{
				ReadUnzipBuf(_buf);
			}
		}
	}
}
