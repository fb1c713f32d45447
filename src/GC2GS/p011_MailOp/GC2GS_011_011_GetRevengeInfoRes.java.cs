/*
 * Holds four ints (a result code, kingId, posX and posY) under main order 11, sub order 11, and
 * lays them out in that order as a fixed 16-byte body. Every field is written and read in the same
 * sequence. Adding a field means changing GetBufSize, GetFullPackBufSize, PutUnzipBuf and
 * ReadUnzipBuf together.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
	public class GC2GS_011_011_GetRevengeInfoRes : _IALProtocolStructure
	{
		private int resultCode;

		private int kingId;

		private int posX;

		private int posY;

		public GC2GS_011_011_GetRevengeInfoRes()
		{
			resultCode=0;
			kingId=0;
			posX=0;
			posY=0;
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 11;
		}


		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}


		public int getKingId()
		{
			return kingId;
		}

		public void setKingId(int _kingId)
		{
			this.kingId=_kingId;
		}


		public int getPosX()
		{
			return posX;
		}

		public void setPosX(int _posX)
		{
			this.posX=_posX;
		}


		public int getPosY()
		{
			return posY;
		}

		public void setPosY(int _posY)
		{
			this.posY=_posY;
		}



		/// <summary>
		/// Four ints at 4 bytes each give 16 bytes.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=4;
			_curBufSize+=4;
			_curBufSize+=4;
			_curBufSize+=4;
			return _curBufSize;
		}

		/// <summary>
		/// The same 16 bytes plus 2 for the order bytes give 18, which is what makeFullPackage
		/// allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=4;
			_curBufSize+=4;
			_curBufSize+=4;
			_curBufSize+=4;
			return _curBufSize;
		}

		/// <summary>
		/// The reader depends on this exact order; reading posY before posX would swap the
		/// coordinates.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode=_buf.getInt();
			kingId=_buf.getInt();
			posX=_buf.getInt();
			posY=_buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
			_buf.putInt(kingId);
			_buf.putInt(posX);
			_buf.putInt(posY);
		}

		/// <summary>
		/// Writes 11 and 11 as the two leading bytes, then the four ints, filling all 18 bytes.
		/// </summary>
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
