/*
 * Holds a list of 64-bit mail ids and an int result code, and turns them to and from bytes tagged
 * with main order 11 and sub order 10. PutUnzipBuf writes a 16-bit count, then each id as a long,
 * then the result code. ReadUnzipBuf reads the same fields in the same order, so the two must
 * change together. GetBufSize sizes the body so makePackage and makeFullPackage can allocate an
 * exact buffer, and the full form adds the two order bytes in front.
 */
using System;
using System.Collections.Generic;

using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
	public class GC2GS_011_010_OneKeyGainMailItemRes : _IALProtocolStructure
	{
		/// <summary>
		/// Starts empty, and ReadUnzipBuf and addMailIds only append to it, so reading into a used
		/// instance keeps the earlier ids.
		/// </summary>
		private List<Int64> mailIds;

		private int resultCode;

		public GC2GS_011_010_OneKeyGainMailItemRes()
		{
			mailIds=new List<Int64>();
			resultCode=0;
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 10;
		}


		public List<Int64> getMailIds()
		{
			return mailIds;
		}

		public void addMailIds(Int64 _mailIds)
		{
			this.mailIds.Add(_mailIds);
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
		/// For 3 ids: 2 for the count + 3×8 + 4 for the result code = 30 bytes, and 32 with the
		/// order bytes.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=2;
			for(var i=0;i<mailIds.Count;i++)
			{
				_curBufSize+=8;
			}
			_curBufSize+=4;
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=2;
			for(var i=0;i<mailIds.Count;i++)
			{
				_curBufSize+=8;
			}
			_curBufSize+=4;
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			var _mailIdsLen=_buf.getShort();
			for(int i=0;i<_mailIdsLen;i++)
			{
				Int64 _mailIds=0;
				_mailIds=_buf.getLong();
				this.mailIds.Add(_mailIds);
			}
			resultCode=_buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			// The list length is sent as a short, so it must stay within 32767 for the reader to
			// see the right count.
			_buf.putShort((short)(mailIds.Count));
			for(var i=0;i<mailIds.Count;i++)
			{
				_buf.putLong(mailIds[i]);
			}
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
