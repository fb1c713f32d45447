/*
 * Carries a chat type, a 64-bit id and a text message under main order 11, sub order 12, and packs
 * them into or out of a protocol buffer in that field order. The string's byte length comes from
 * ALProtocolCommon.GetStringBufSize, so the buffer size depends on extraMsg, while the other two
 * fields take a fixed 12 bytes.
 */
using System;

using ALBasicProtocolPack;

namespace GC2GS.p011_InteractionOp
{
	public class GC2GS_011_012_ShareWarReport : _IALProtocolStructure
	{
		private int chatType;

		private Int64 id;

		private string extraMsg;

		public GC2GS_011_012_ShareWarReport()
		{
			chatType=0;
			id=0;
			// Starts as an empty string, not null.
			extraMsg=string.Empty;
		}

		public byte getMainOrder()
		{
			return 11;
		}

		public byte getSubOrder()
		{
			return 12;
		}


		public int getChatType()
		{
			return chatType;
		}

		public void setChatType(int _chatType)
		{
			this.chatType=_chatType;
		}


		public Int64 getId()
		{
			return id;
		}

		public void setId(Int64 _id)
		{
			this.id=_id;
		}


		public string getExtraMsg()
		{
			return extraMsg;
		}

		public void setExtraMsg(string _extraMsg)
		{
			this.extraMsg=_extraMsg;
		}



		/// <summary>
		/// The fixed part is 4 for chatType plus 8 for id. The string adds whatever
		/// GetStringBufSize reports for its current value, so a later setExtraMsg changes the size.
		/// </summary>
		public int GetBufSize()
		{
			var _curBufSize=0;
			_curBufSize+=4;
			_curBufSize+=8;
			_curBufSize+=ALProtocolCommon.GetStringBufSize(extraMsg);
			return _curBufSize;
		}

		public int GetFullPackBufSize()
		{
			var _curBufSize=2;
			_curBufSize+=4;
			_curBufSize+=8;
			_curBufSize+=ALProtocolCommon.GetStringBufSize(extraMsg);
			return _curBufSize;
		}

		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			chatType=_buf.getInt();
			id=_buf.getLong();
			extraMsg=_buf.getString();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putInt(chatType);
			_buf.putLong(id);
			_buf.putString(extraMsg);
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
		/// With a shared buffer, writes the two order bytes and then the body. A null buffer is
		/// ignored and nothing is written.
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
