/*
 * A notice under order pair 100/4 with a result code and a 64-bit id. It is laid out like the
 * 100/3 notice: a 4-byte int, then an 8-byte long, for a 12-byte body and 14 bytes with the order
 * bytes. Only the sub order byte, 4, sets it apart on the wire.
 */
using UnityEngine;

// 병력치료 완료 노티피케이션
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_004_CureSucNotice : ALBasicProtocolPack._IALProtocolStructure {
		private int resultCode;
		private long id;

		public GC2GS_100_004_CureSucNotice()
		{
			this.resultCode = 0;
			this.id = 0;
		}
		

		public byte getMainOrder()
		{
			return 100;
		}

		public byte getSubOrder()
		{
			return 4;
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
		

		/// <summary>
		/// 4 bytes for resultCode plus 8 for id gives 12.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// resultCode

			packetSize += 8;// id


			return packetSize;
		}

		/// <summary>
		/// Adds the 2 order bytes: 2+4+8 = 14.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// resultCode

			packetSize += 8;// id


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Same field order as PutUnzipBuf below: the int first, then the long.
			this.resultCode  = _buf.getInt();
			this.id  = _buf.getLong();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);
			_buf.putLong(this.id);

		}

		public byte[] makeFullPackage()
		{
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(100);
			buf.put(4);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer is ignored without error; otherwise the order bytes 100 and 4 and then the
		/// 12-byte body are appended.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(4);
			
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
		/// Expects the 12-byte body alone, since no order bytes are skipped.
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
