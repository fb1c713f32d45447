/*
 * Holds a single target coordinate as two ints and converts it to and from an ALProtocolBuf. The
 * body is always 8 bytes. makeFullPackage prepends two zero bytes for a total of 10, while
 * makePackage and readPackage deal with the bare 8-byte body.
 */
using UnityEngine;
using ALBasicProtocolPack;

namespace GC2GS
{
	namespace p011_MailOp
	{


		public class GC2GS_ScoutTerritory_Transfer_Fail_Content : _IALProtocolStructure
		{
			public GC2GS_ScoutTerritory_Transfer_Fail_Content()
			{
				targetX = 0;
				targetY = 0;
			}

			public byte getMainOrder() { return (byte)0; }
			public byte getSubOrder() { return (byte)0; }
			public int getTargetX() { return targetX; }
			public void setTargetX(int _targetX) { targetX = _targetX; }
			public int getTargetY() { return targetY; }
			public void setTargetY(int _targetY) { targetY = _targetY; }

			private int targetX;
			private int targetY;
			public int GetBufSize()
			{
				// The body is a fixed 8 bytes: targetX and then targetY, 4 bytes each.
				int bufLen = 8 /*sizeof(int)+sizeof(int)*/;
				return bufLen;
			}
			public int GetFullPackBufSize()
			{
				int bufLen = 10 /*sizeof(int)+sizeof(int)*/;
				return bufLen;
			}
			/// <summary>
			/// targetX is read before targetY, matching the order in PutUnzipBuf.
			/// </summary>
			public void ReadUnzipBuf(ALProtocolBuf _buf)
			{
				targetX = _buf.getInt();
				targetY = _buf.getInt();
			}
			public void PutUnzipBuf(ALProtocolBuf _buf)
			{
				_buf.putInt(targetX);
				_buf.putInt(targetY);
			}
			public byte[] makeFullPackage()
			{
				// This allocates 8 + 2 = 10 bytes: two zero bytes followed by the two ints.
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
