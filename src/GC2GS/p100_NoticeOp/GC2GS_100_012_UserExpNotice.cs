/*
 * A notice under order pair 100/12 with three ints: a result code, an experience value and a
 * level. They are written and read in that order as a 12-byte body. makeFullPackage prefixes the
 * bytes 100 and 12 for 14 bytes in all.
 */
using UnityEngine;

// 유저 경험치 변경 
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_012_UserExpNotice : ALBasicProtocolPack._IALProtocolStructure {
		private int resultCode;
		private int exp;
		private int level;

		public GC2GS_100_012_UserExpNotice()
		{
			this.resultCode = 0;
			this.exp = 0;
			this.level = 0;
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 12;
		}
		
		// resultCode
		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode = _resultCode;
		}
		


		// exp
		public int getExp()
		{
			return exp;
		}

		public void setExp(int _exp)
		{
			this.exp = _exp;
		}
		


		// level
		public int getLevel()
		{
			return level;
		}

		public void setLevel(int _level)
		{
			this.level = _level;
		}
		

		/// <summary>
		/// Three 4-byte ints give 4+4+4 = 12.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// resultCode

			packetSize += 4;// exp

			packetSize += 4;// level


			return packetSize;
		}

		/// <summary>
		/// 2 order bytes plus 12 gives 14.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// resultCode

			packetSize += 4;// exp

			packetSize += 4;// level


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// All three fields are ints of the same size, so a change in order on either side
			// would swap values silently rather than misalign the read.
			this.resultCode  = _buf.getInt();
			this.exp  = _buf.getInt();
			this.level  = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.exp);
			_buf.putInt(this.level);

		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(100);
			buf.put(12);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer is ignored without error; otherwise 14 bytes are appended at the buffer's
		/// position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(12);
			
			PutUnzipBuf(_recBuf);
		}
		
		public byte[] makePackage()
		{
			int nBufSize = GetBufSize();

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}


		/// <summary>
		/// Expects the 12-byte body alone, without the two order bytes in front.
		/// </summary>
		public void readPackage( byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf( _buf);

			ReadUnzipBuf(buf);
		}


		public void readPackage( ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
