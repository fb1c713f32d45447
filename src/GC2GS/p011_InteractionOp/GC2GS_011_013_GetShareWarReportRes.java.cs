/*
 * Pairs an int result code with a nested GC2GS_MailInfo and tags them with main order 11, sub
 * order 13. Sizing, writing and reading each handle the code first. They then pass the same buffer
 * to info's own GetBufSize, PutUnzipBuf or ReadUnzipBuf, so the mail info's layout follows right
 * after the 4-byte code.
 */
using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
	public class GC2GS_011_013_GetShareWarReportRes : _IALProtocolStructure
	{
		private int resCode;

		/// <summary>
		/// Created in the constructor and replaced by setInfo. The sizing and packing methods call
		/// into it directly, so it must hold an object before they run.
		/// </summary>
		private GC2GS_MailInfo info;

		public GC2GS_011_013_GetShareWarReportRes()
		{
			resCode=0;
			info=new GC2GS_MailInfo();
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 13;
		}


		public int getResCode()
		{
			return resCode;
		}

		public void setResCode(int _resCode)
		{
			this.resCode=_resCode;
		}


		public GC2GS_MailInfo getInfo()
		{
			return info;
		}

		public void setInfo(GC2GS_MailInfo _info)
		{
			this.info=_info;
		}



		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=4;
			_curBufSize+=info.GetBufSize();
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=4;
			_curBufSize+=info.GetBufSize();
			return _curBufSize;
		}

		/// <summary>
		/// Fills the existing info object in place rather than creating a new one, so it must
		/// already be set.
		/// </summary>
		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			resCode=_buf.getInt();
			info.ReadUnzipBuf(_buf);
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(resCode);
			info.PutUnzipBuf(_buf);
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
