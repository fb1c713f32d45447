/*
 * Holds only an int result code and uses main order 11, sub order 12, the same pair as
 * GC2GS_011_012_ShareWarReport, so the order bytes alone do not tell the two apart. Its body is 4
 * bytes and its full package 6: the two order bytes, then the code.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
	public class GC2GS_011_012_ShareWarReportRes : _IALProtocolStructure
	{
		private int resultCode;

		public GC2GS_011_012_ShareWarReportRes()
		{
			resultCode=0;
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 12;
		}


		public int getResultCode()
		{
			return resultCode;
		}

		public void setResultCode(int _resultCode)
		{
			this.resultCode=_resultCode;
		}



		/// <summary>
		/// Four bytes for the int result code; makeFullPackage adds 2 more for the order bytes,
		/// matching GetFullPackBufSize.
		/// </summary>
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

		/// <summary>
		/// Wraps the raw bytes in a new ALProtocolBuf and reads the 4-byte code from the start, so
		/// the bytes should be a body without the order prefix, as makePackage produces.
		/// </summary>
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
