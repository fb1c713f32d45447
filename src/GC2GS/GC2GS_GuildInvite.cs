/*
 * Wraps a guild base record with an invite expiry timestamp, encoded as the nested guild body
 * followed by one int. Sizing, reading and writing call GC2GS_GuildBase first and then handle
 * expiredTime. The full package forms add two zero order bytes in front.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 添加公会邀请(GSAddGuildInvite)
	public class GC2GS_GuildInvite : _IALProtocolStructure 
	{
		private GC2GS_GuildBase guildBase;	// 工会基础信息
		private int expiredTime;	// 过期时间(时间戳)

		public GC2GS_GuildInvite()
		{
			guildBase = new GC2GS_GuildBase();
			expiredTime = 0;
		}

		public byte getMainOrder() 
		{
			return 0;
		}

		public byte getSubOrder()
		{
			return 0;
		}


		public GC2GS_GuildBase getGuildBase()
		{
			return guildBase;
		}

		public void setGuildBase(GC2GS_GuildBase _guildBase)
		{
			guildBase = _guildBase;
		}

		public int getExpiredTime()
		{
			return expiredTime;
		}

		public void setExpiredTime(int _expiredTime)
		{
			expiredTime = _expiredTime;
		}


		/// <summary>
		/// 4 is for expiredTime, plus the guild's variable body; a 70-byte guild body gives 74.
		/// </summary>
		public int GetBufSize()
		{
			int len = 4;;
			
			// add sizeof GC2GS_GuildBase
			len += guildBase.GetBufSize();

			
			return len;
		}


		/// <summary>
		/// 6 adds the two order bytes to those 4.
		/// </summary>
		public int GetFullPackBufSize()
		{
			int len = 6;
			
			// add sizeof GC2GS_GuildBase
			len += guildBase.GetBufSize();

			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// This fills the existing guildBase in place, so an instance given to setGuildBase is
			// overwritten.
			guildBase.ReadUnzipBuf(_buf);
			expiredTime = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			guildBase.PutUnzipBuf(_buf);
			_buf.putInt(expiredTime);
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
			// Expects makePackage layout starting with guildId, with no order bytes to skip.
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
