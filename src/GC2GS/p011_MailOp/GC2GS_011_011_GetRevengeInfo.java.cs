/*
 * Carries a single 64-bit mail id under main order 11, sub order 11, giving an 8-byte body or a
 * 10-byte full package. Only the order bytes written by makeFullPackage identify the message, not
 * the p011_MailOp namespace it sits in.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p011_MailOp
{
	public class GC2GS_011_011_GetRevengeInfo : _IALProtocolStructure
	{
		private Int64 mailId;

		public GC2GS_011_011_GetRevengeInfo()
		{
			mailId=0;
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 11;
		}


		public Int64 getMailId()
		{
			return mailId;
		}

		public void setMailId(Int64 _mailId)
		{
			this.mailId=_mailId;
		}



		/// <summary>
		/// One long field, so the body is 8 bytes.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=8;
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=8;
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			mailId=_buf.getLong();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(mailId);
		}

		public byte[] makeFullPackage()
		{
			var _bufSize=GetBufSize()+2;
			ALProtocolBuf _buf=ALProtocolBuf.allocate(_bufSize);
			_buf.put(getMainOrder());_buf.put(getSubOrder());
			PutUnzipBuf(_buf);
			return _buf.getBuf();
		}

		/// <summary>
		/// Does nothing on a null buffer; otherwise it appends orders 11 and 11, then the id.
		/// </summary>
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
