/*
 * Turns the response for main order 0x4, sub order 0x8 into bytes and back as four consecutive
 * 4-byte ints: result code, actor item id, previous star level and current star level. There are
 * no lists, so the body is always 16 bytes and a full package is 18. PutUnzipBuf and ReadUnzipBuf
 * have to keep the same field order. makeFullPackage puts the two order bytes before the body,
 * makePackage writes the body alone, and ReadUnzipBuf reads no order bytes.
 */
namespace GC2GS.p004_ActorOp
{
	using System.Security.Cryptography.X509Certificates;
	using ALBasicProtocolPack;
	
	public class GC2GS_004_008_ActorStarRes : ALBasicProtocolPack._IALProtocolStructure
	{
		public GC2GS_004_008_ActorStarRes()
		{
			resultCode = (int)(0);
			actorItemId = (int)(0);
			preStarLevel = (int)(0);
			nowStarLevel = (int)(0);

		}

		public byte getMainOrder()
		{
			return 0x4;
		}

		public byte getSubOrder()
		{
			return 0x8;
		}
	
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
	
		public int getActorItemId()
		{
			return actorItemId;
		}

		public void setActorItemId(int _actorItemId)
		{
			this.actorItemId = _actorItemId;
		}
	
		public int getPreStarLevel()
		{
			return preStarLevel;
		}

		public void setPreStarLevel(int _preStarLevel)
		{
			this.preStarLevel = _preStarLevel;
		}
	
		public int getNowStarLevel()
		{
			return nowStarLevel;
		}

		public void setNowStarLevel(int _nowStarLevel)
		{
			this.nowStarLevel = _nowStarLevel;
		}
	
		public int GetBufSize()
		{
			int iSize = 0;
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 4;
		
			return iSize;
		}

		public int GetFullPackBufSize()
		{
			// The extra 2 is the main and sub order bytes written by makeFullPackage: 2 + 16 = 18.
			int iSize = 2;
			// Main & Sub Order length
	
			iSize += 4;
			iSize += 4;
			iSize += 4;
			iSize += 4;
		
			return iSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// Reads in the exact order PutUnzipBuf writes. Swapping two lines would quietly
			// exchange values, since every field is a plain int.
			resultCode = _buf.getInt();
			actorItemId = _buf.getInt();
			preStarLevel = _buf.getInt();
			nowStarLevel = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// Fill the packet
			_buf.putInt(resultCode);
			_buf.putInt(actorItemId);
			_buf.putInt(preStarLevel);
			_buf.putInt(nowStarLevel);
		}

		public byte[] makeFullPackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Calculate packet size(Real data size + 2bytes(protocol))
			int iPacketSize = iProtocolSize + 2;

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iPacketSize);

			// Write protocol order.
			buf.put(0x4);
			buf.put(0x8);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		public void makeFullPackage(ALProtocolBuf _recBuf)
		{
			// null check
			if (null == _recBuf)
			{
				// A null buffer means nothing is written and no error is raised.
				return;
			}

			// Write protocol order.
			_recBuf.put(0x4);
			_recBuf.put(0x8);

			// Fill the packet
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage()
		{
			// Calculate size of protocol
			int iProtocolSize = GetBufSize();

			// Allocate size of buffer.
			ALProtocolBuf buf = ALProtocolBuf.allocate(iProtocolSize);

			// Fill the packet
			PutUnzipBuf(buf);

			return buf.getBuf();
		}

		/// <summary>
		/// Wraps the array and decodes the body; no order bytes are read, so the data has to start
		/// at the body.
		/// </summary>
		public void readPackage(byte[] _buf)
		{
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			ReadUnzipBuf(buf);
		}

		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

		private int resultCode;
		private int actorItemId;
		private int preStarLevel;
		private int nowStarLevel;
	};
};
