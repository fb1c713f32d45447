/*
 * A notice under order pair 100/3 holding a result code and a 64-bit id. The body is resultCode
 * then id, 4+8 = 12 bytes, or 14 with the two order bytes that makeFullPackage puts in front.
 * ReadUnzipBuf reads them back in the same order.
 */
using UnityEngine;

// 병력기지 완료 노티피케이션
namespace GC2GS.p100_NoticeOp
{
	public class GC2GS_100_003_RecruitSucNotice : ALBasicProtocolPack._IALProtocolStructure {
		private int resultCode;
		private long id;

		public GC2GS_100_003_RecruitSucNotice()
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
			return 3;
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
		/// 4 for the result code plus 8 for the long id gives 12.
		/// </summary>
		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// resultCode

			packetSize += 8;// id


			return packetSize;
		}

		/// <summary>
		/// 2 order bytes plus 4 plus 8 gives 14.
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
			// Mirrors PutUnzipBuf: the int comes first, then the long. Reversing one side would
			// misread both fields.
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
			buf.put(3);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer returns without writing; otherwise 14 bytes are appended at the buffer's
		/// position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(100);
			_recBuf.put(3);
			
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
		/// Starts reading at the result code, so the order bytes must not be present.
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
