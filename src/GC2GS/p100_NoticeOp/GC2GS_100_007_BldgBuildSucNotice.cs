/*
 * A notice under order pair 100/7 with a result code, a level and a 64-bit id. They go on the wire
 * as resultCode, level, id. That is 4+4+8 = 16 body bytes, or 18 with the order bytes, and
 * ReadUnzipBuf takes them back in that order.
 */
using UnityEngine;

// 건물 완성 노티피케이션
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_007_BldgBuildSucNotice : ALBasicProtocolPack._IALProtocolStructure {
		private int resultCode;
		private int level;
		private long id;

		public GC2GS_100_007_BldgBuildSucNotice()
		{
			this.resultCode = 0;
			this.level = 0;
			this.id = 0;
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 7;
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
		


		// level
		public int getLevel()
		{
			return level;
		}

		public void setLevel(int _level)
		{
			this.level = _level;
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
		

		/// <summary>
		/// 4 for resultCode, 4 for level and 8 for id gives 16.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// resultCode

			packetSize += 4;// level

			packetSize += 8;// id


			return packetSize;
		}

		/// <summary>
		/// 2 order bytes plus the 16-byte body gives 18.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// resultCode

			packetSize += 4;// level

			packetSize += 8;// id


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Level comes before id here, the reverse of the upgrade notice at 100/1. Both bodies
			// are 16 bytes, but they are not interchangeable.
			this.resultCode  = _buf.getInt();
			this.level  = _buf.getInt();
			this.id  = _buf.getLong();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putInt(this.level);
			_buf.putLong(this.id);

		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(100);
			buf.put(7);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer returns without writing; otherwise the 18 bytes are appended at the
		/// buffer's position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(7);
			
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
		/// Expects the 16-byte body alone, starting at the result code.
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
