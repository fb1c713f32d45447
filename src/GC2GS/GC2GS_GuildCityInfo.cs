/*
 * Describes one guild city slot: its database id, server, city, level, state with remaining
 * seconds, owning guild and abandon flag. All fields are fixed width, so the body is 37 bytes
 * whatever the values. PutUnzipBuf and ReadUnzipBuf walk the fields in the same order, and every
 * package method passes through them. The full variants add two zero order bytes in front.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 公会城市信息(GSAddGuildCityInfo)
	public class GC2GS_GuildCityInfo : _IALProtocolStructure 
	{
		private long sid;	// auto inc id为DB使用，不一定连续
		private int serverId;	// 服务器Id
		private int cityId;	// 城市Id
		private int level;	// 城市等级
		private int state;	// 城市状态(GUILD_CITY_STATE)
		private int stateRemain;	// 处于此状态的剩余秒数(0为无限)
		private long ownGuildId;	// 拥有公会Id(为0时，表示尚未被占领)
		private bool isAbandon;	// 是否被放弃(true则为废弃城池，不能被再次占领)

		public GC2GS_GuildCityInfo()
		{
			sid = 0;
			serverId = 0;
			cityId = 0;
			level = 0;
			state = 0;
			stateRemain = 0;
			ownGuildId = 0;
			isAbandon = false;
		}

		public byte getMainOrder() 
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}


		public long getSid()
		{
			return sid;
		}

		public void setSid(long _sid)
		{
			sid = _sid;
		}

		public int getServerId()
		{
			return serverId;
		}

		public void setServerId(int _serverId)
		{
			serverId = _serverId;
		}

		public int getCityId()
		{
			return cityId;
		}

		public void setCityId(int _cityId)
		{
			cityId = _cityId;
		}

		public int getLevel()
		{
			return level;
		}

		public void setLevel(int _level)
		{
			level = _level;
		}

		public int getState()
		{
			return state;
		}

		public void setState(int _state)
		{
			state = _state;
		}

		public int getStateRemain()
		{
			return stateRemain;
		}

		public void setStateRemain(int _stateRemain)
		{
			stateRemain = _stateRemain;
		}

		public long getOwnGuildId()
		{
			return ownGuildId;
		}

		public void setOwnGuildId(long _ownGuildId)
		{
			ownGuildId = _ownGuildId;
		}

		public bool getIsAbandon()
		{
			return isAbandon;
		}

		public void setIsAbandon(bool _isAbandon)
		{
			isAbandon = _isAbandon;
		}


		/// <summary>
		/// 37 = sid 8 + serverId 4 + cityId 4 + level 4 + state 4 + stateRemain 4 + ownGuildId 8 +
		/// isAbandon 1.
		/// </summary>
		public int GetBufSize()
		{
			int len = 37;
			
			return len;
		}


		/// <summary>
		/// 37 plus the two order bytes gives 39, the same length makeFullPackage allocates.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int len = 39;
			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			sid = _buf.getLong();
			serverId = _buf.getInt();
			cityId = _buf.getInt();
			level = _buf.getInt();
			state = _buf.getInt();
			stateRemain = _buf.getInt();
			// ownGuildId is the second long and comes after the five ints, so it starts 28 bytes
			// into the body (8 + 5 × 4).
			ownGuildId = _buf.getLong();
			// A single byte carries the flag. Any nonzero value reads as true, and writing
			// produces only 1 or 0.
			isAbandon = (_buf.get()==0) ? false : true;
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			_buf.putLong(sid);
			_buf.putInt(serverId);
			_buf.putInt(cityId);
			_buf.putInt(level);
			_buf.putInt(state);
			_buf.putInt(stateRemain);
			_buf.putLong(ownGuildId);
			_buf.put((byte)((isAbandon)?(1):(0)));
		}

		public byte[] makeFullPackage() 
		{
			int len = GetBufSize()+2;
			ALProtocolBuf buf = ALProtocolBuf.allocate(len);
			buf.put(getMainOrder());
			buf.put(getSubOrder());
			PutUnzipBuf(buf);
			return buf.getBuf();
		}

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
			// The input must be the 37-byte makePackage layout; a 39-byte full package would be
			// read two bytes off.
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
