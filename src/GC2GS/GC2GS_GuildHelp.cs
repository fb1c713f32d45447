/*
 * Describes one help request: requester uid, icon and name, request type, requested item id, a
 * server-wide id, and the used and maximum help counts. It is packed as two longs, five ints and
 * one string in PutUnzipBuf order, which ReadUnzipBuf mirrors. The name makes the size variable.
 * Every package method goes through these two, and the full forms add two zero order bytes.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 帮助(ASKGetGuildHelpList)
	public class GC2GS_GuildHelp : _IALProtocolStructure 
	{
		private long uid;	// 请求者uid
		private int icon;	// 请求者头像
		private string playerName;	// 请求者的名字
		private int type;	// 请求类型(1:logo, 2:scienceTree, 3:union_force, 4:name)
		private int refId;	// 请求的物品ID
		private long sid;	// 唯一全服标示,同一个类型的sid必须统一
		private int helpTimes;	// 已被帮助次数
		private int maxHelpTimes;	// 最大次数

		public GC2GS_GuildHelp()
		{
			uid = 0;
			icon = 0;
			playerName = string.Empty;
			type = 0;
			refId = 0;
			sid = 0;
			helpTimes = 0;
			maxHelpTimes = 0;
		}

		public byte getMainOrder() 
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}


		public long getUid()
		{
			return uid;
		}

		public void setUid(long _uid)
		{
			uid = _uid;
		}

		public int getIcon()
		{
			return icon;
		}

		public void setIcon(int _icon)
		{
			icon = _icon;
		}

		public string getPlayerName()
		{
			return playerName;
		}

		public void setPlayerName(string _playerName)
		{
			playerName = _playerName;
		}

		public int getType()
		{
			return type;
		}

		public void setType(int _type)
		{
			type = _type;
		}

		public int getRefId()
		{
			return refId;
		}

		public void setRefId(int _refId)
		{
			refId = _refId;
		}

		public long getSid()
		{
			return sid;
		}

		public void setSid(long _sid)
		{
			sid = _sid;
		}

		public int getHelpTimes()
		{
			return helpTimes;
		}

		public void setHelpTimes(int _helpTimes)
		{
			helpTimes = _helpTimes;
		}

		public int getMaxHelpTimes()
		{
			return maxHelpTimes;
		}

		public void setMaxHelpTimes(int _maxHelpTimes)
		{
			maxHelpTimes = _maxHelpTimes;
		}


		/// <summary>
		/// The fixed part is 36 = uid 8 + icon 4 + type 4 + refId 4 + sid 8 + helpTimes 4 +
		/// maxHelpTimes 4, and the encoded name is added to it.
		/// </summary>
		public int GetBufSize()
		{
			int len = 36;;

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(playerName);

			
			return len;
		}


		/// <summary>
		/// 38 is 36 plus the two order bytes, and the name size is added the same way.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int len = 38;
			
			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(playerName);

			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			uid = _buf.getLong();
			icon = _buf.getInt();
			// The name sits between icon and type, so type and every later field start at an
			// offset set by the name's encoded length.
			playerName = _buf.getString();
			type = _buf.getInt();
			refId = _buf.getInt();
			sid = _buf.getLong();
			helpTimes = _buf.getInt();
			maxHelpTimes = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(uid);
			_buf.putInt(icon);
			_buf.putString(playerName);
			_buf.putInt(type);
			_buf.putInt(refId);
			_buf.putLong(sid);
			_buf.putInt(helpTimes);
			_buf.putInt(maxHelpTimes);
		}

		/// <summary>
		/// Both header bytes are 0 and are written before the body into a buffer of GetBufSize() +
		/// 2 bytes.
		/// </summary>
		public byte[] makeFullPackage() 
		{
			int len = GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

		/// <summary>
		/// A null buffer returns without writing anything.
		/// </summary>
		public void makeFullPackage(ALProtocolBuf _recBuf) 
		{
			if(null==_recBuf)
			{
				return;
			}
			
			_recBuf.put(getMainOrder());
			_recBuf.put(getSubOrder());
			PutUnzipBuf(_recBuf);
		}

		public byte[] makePackage() 
		{
			int len = GetBufSize();
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			PutUnzipBuf(buf);
			return buf.getBuf();
		}
		
		//从原始包中提取信息，需提供byte类型的原始包内容
		public void readPackage(byte[] _buf)
		{
			// Decoding starts at uid, so pass makePackage output, not a full package.
			ALProtocolBuf buf = new ALProtocolBuf(_buf);
			this.ReadUnzipBuf(buf);
		}

		//从原始包中提取信息，需提供ALProtocolBuf类型的原始包内容
		public void readPackage(ALProtocolBuf _buf)
		{
			this.ReadUnzipBuf(_buf);
		}
	}
}
