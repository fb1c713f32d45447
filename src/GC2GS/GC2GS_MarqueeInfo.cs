/*
 * Carries one marquee message, made of a type code, a player uid, a content string, a list of
 * string arguments and a client type, and converts it to and from the ALProtocolBuf byte layout.
 * PutUnzipBuf and ReadUnzipBuf walk the fields in one fixed order. GetBufSize predicts how many
 * bytes PutUnzipBuf writes, so makePackage and makeFullPackage can allocate exactly that much. The
 * full package forms first write the two order bytes, both zero here, ahead of the body.
 */
using System;
using System.Collections.Generic;
using ALBasicProtocolPack;
namespace GC2GS
{
	/// <summary>
	/// 协议code:	 8607
	/// 协议名称:   走马灯消息
	/// 功能描述:
	/// 处理结果: 
	/// 	 1）无
	/// 备注:
	/// </summary>
	public class GC2GS_MarqueeInfo:_IALProtocolStructure
	{
		public GC2GS_MarqueeInfo()
		{
			type = (int)0;
			uid = (long)0;
			content = string.Empty;
			args = new List<string>();
			clientType = (int)0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		//对应MarqueeMsgTemplate中的脚本类型（和客户端约定的规则）
		private int type;
		public int getType()
		{
			return this.type;
		}
		public void setType(int _type)
		{
			this.type = _type;
		}
		//玩家ID，当需要跳转的时候判断是否是本人
		private long uid;
		public long getUid()
		{
			return this.uid;
		}
		public void setUid(long _uid)
		{
			this.uid = _uid;
		}
		private string content;
		public string getContent()
		{
			return this.content;
		}
		public void setContent(string _content)
		{
			this.content = _content;
		}
		//参数
		private List<string> args;
		//参数
		public List<string> getArgs()
		{
			return args;
		}
		//参数
		public void addArgs(string _args)
		{
			this.args.Add(_args);
		}
		private int clientType;
		public int getClientType()
		{
			return this.clientType;
		}
		public void setClientType(int _clientType)
		{
			this.clientType = _clientType;
		}
		public int GetBufSize()
		{
			int iBufSize = 0;
			// 16 fixed bytes come from type (4) + uid (8) + clientType (4); content and each
			// argument add whatever size the library measures for that string.
			iBufSize += 16;
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.content);
			// Two bytes hold the short element count that PutUnzipBuf writes before the arguments,
			// so an empty list still costs 2 bytes.
			iBufSize += 2;//_args
			for(int i_args = 0; i_args < (int)args.Count; ++i_args)
			{
				iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(args[i_args]);
			}
			return iBufSize;
		}
		public int GetFullPackBufSize()
		{
			// This is GetBufSize's fixed part plus the two order bytes, 16 + 2 = 18, before any
			// strings are added.
			int iFullBufSize = 18;
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.content);
			iFullBufSize += 2;//_args
			for(int i_args = 0; i_args < (int)args.Count; ++i_args)
			{
				iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(args[i_args]);
			}
			return iFullBufSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.type = _buf.getInt();
			this.uid = _buf.getLong();
			this.content = _buf.getString();
			// The count is a 16-bit short read before the elements, and each string is appended to
			// args, which the constructor created empty.
			short args_cnt = _buf.getShort();
			for(int i_args = 0; i_args < args_cnt; ++i_args)
			{
				string resultargs = string.Empty;
				resultargs = _buf.getString();
				args.Add(resultargs);
			}
			this.clientType = _buf.getInt();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			_buf.putInt(this.type);
			_buf.putLong(this.uid);
			_buf.putString(this.content);
			// The count is written as a short to match the 2 bytes reserved in both size methods,
			// and ReadUnzipBuf reads it back the same way.
			_buf.putShort((short)args.Count);
			for(int i_args = 0; i_args < (int)args.Count; ++i_args)
			{
				_buf.putString(args[i_args]);
			}
			_buf.putInt(this.clientType);
		}
		public byte[] makeFullPackage()
		{
			int iBufLen = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			buf_write_obj.put(getMainOrder());
			buf_write_obj.put(getSubOrder());
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			if(_recBuf == null)
			{
				return;
			}
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}
		public byte[] makePackage()
		{
			int iBufLen = GetBufSize();
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void readPackage(byte[] _buf)
		{
			ALBasicProtocolPack.ALProtocolBuf buf_read_obj = new ALBasicProtocolPack.ALProtocolBuf(_buf);
			ReadUnzipBuf(buf_read_obj);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
