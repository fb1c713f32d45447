/*
 * A notice under order pair 100/1 holding a result code, a 64-bit id and a level. The fields go on
 * the wire as resultCode, id, level. That is 4+8+4 = 16 body bytes, or 18 with the two order bytes
 * from makeFullPackage. Reading walks the same order through ReadUnzipBuf, so both ends must keep
 * this sequence.
 */
using UnityEngine;

// 건물 업그레이드 완료 노티피케이션
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_001_BldgUpSucNotice : ALBasicProtocolPack._IALProtocolStructure {
		private int resultCode;
		private long id;
		private int level;

		public GC2GS_100_001_BldgUpSucNotice()
		{
			this.resultCode = 0;
			this.id = 0;
			this.level = 0;
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 1;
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
		


		// id
		public long getId()
		{
			return id;
		}

		public void setId(long _id)
		{
			this.id = _id;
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
		/// 4 for resultCode, 8 for the long id and 4 for level gives 16.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// resultCode

			packetSize += 8;// id

			packetSize += 4;// level


			return packetSize;
		}

		/// <summary>
		/// 2 order bytes plus the 16-byte body gives 18, the size makeFullPackage() allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// resultCode

			packetSize += 8;// id

			packetSize += 4;// level


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Field order here is resultCode, id, level. The build notice at 100/7 puts level
			// before id, so each side must decode with its own class.
			this.resultCode  = _buf.getInt();
			this.id  = _buf.getLong();
			this.level  = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putLong(this.id);
			_buf.putInt(this.level);

		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(100);
			buf.put(1);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// Appends 18 bytes at the buffer's position; a null buffer returns without writing.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(1);
			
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
		/// Expects only the 16-byte body, starting at the result code.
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
