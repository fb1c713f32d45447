/*
 * Holds one int result code that answers a settings change, under order pair 32/1. That is the
 * same pair the request class uses, so those two bytes alone do not tell request from response.
 * The body is the 4-byte int, and the full package is 6 bytes.
 */
using UnityEngine;

// 환경설정 변경 요청에 대한 응답
namespace GC2GS.p032_SettingOp
{
	public class GC2GS_032_001_ChangeSettingRes : ALBasicProtocolPack._IALProtocolStructure {
		private int resultCode;

		public GC2GS_032_001_ChangeSettingRes()
		{
			this.resultCode = 0;
		}
		

		public byte getMainOrder()
		{
			return 32;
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
		

		public int GetBufSize()
		{
			int packetSize = 0;
			
			packetSize += 4;// resultCode


			return packetSize;
		}

		/// <summary>
		/// 2 order bytes plus the 4-byte result code gives 6.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int packetSize = 0;

			packetSize += 2;
			
			packetSize += 4;// resultCode


			return packetSize;
		}

		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.resultCode  = _buf.getInt();
		}
		
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.resultCode);

		}

		public byte[] makeFullPackage()
		{
			// Allocates exactly 4+2 = 6 bytes: main order 32, sub order 1, then the result code.
			int nBufSize = GetBufSize() + 2;

			ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(nBufSize);
			buf.put(32);
			buf.put(1);
			
			PutUnzipBuf(buf);

			return buf.getBuf();
		}
				
		/// <summary>
		/// A null buffer is skipped without error; otherwise the caller's buffer needs 6 free bytes
		/// at its current position.
		/// </summary>
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if( _recBuf ==null)
				return;
			_recBuf.put(32);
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
		/// Reads the result code from the first 4 bytes, so the order bytes must already be gone.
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
