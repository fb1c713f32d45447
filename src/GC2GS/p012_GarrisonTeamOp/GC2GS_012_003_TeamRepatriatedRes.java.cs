/*
 * Holds just an int result code under main order 12, sub order 3, giving a 4-byte body and a
 * 6-byte full package. It shares that order pair with GC2GS_012_003_TeamRepatriated, whose 12-byte
 * body differs from this one.
 */
using ALBasicProtocolPack;

namespace GC2GS.p012_GarrisonTeamOp
{
	public class GC2GS_012_003_TeamRepatriatedRes : _IALProtocolStructure
	{
		private int resultCode;

		public GC2GS_012_003_TeamRepatriatedRes()
		{
			resultCode=0;
		}

		public byte getMainOrder()
		{
			return 12;
		}

		public byte getSubOrder()
		{
			return 3;
		}


		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}



		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=4;
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=4;
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resultCode=_buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resultCode);
		}

		/// <summary>
		/// Two order bytes, then the 4-byte code, in a buffer of exactly GetBufSize()+2.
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

		/// <summary>
		/// Reads the code straight from the shared buffer, so any order bytes ahead of the body
		/// must already be consumed.
		/// </summary>
		public void readPackage(ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}

	}
}
