/*
 * Extends a guild base record with guild experience and an internal announcement. These are
 * encoded as the nested guild body, one int and one string. GC2GS_GuildBase handles its own part
 * of sizing, reading and writing. This class then adds its two fields after it, in the same order
 * both ways.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 公会严格信息(GSModifyAllianceInfo)
	public class GC2GS_GuildInternalInfo : _IALProtocolStructure 
	{
		private GC2GS_GuildBase guildBase;	// 工会基础信息
		private int guildExperience;	// 公会经验
		private string guildInternalAnnouce;	// 公会内部宣言

		public GC2GS_GuildInternalInfo()
		{
			guildBase = new GC2GS_GuildBase();
			guildExperience = 0;
			guildInternalAnnouce = string.Empty;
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

		/// <summary>
		/// guildBase must be non-null before any sizing, packing or reading, because each of them
		/// calls it directly.
		/// </summary>
		public void setGuildBase(GC2GS_GuildBase _guildBase)
		{
			guildBase = _guildBase;
		}

		public int getGuildExperience()
		{
			return guildExperience;
		}

		public void setGuildExperience(int _guildExperience)
		{
			guildExperience = _guildExperience;
		}

		public string getGuildInternalAnnouce()
		{
			return guildInternalAnnouce;
		}

		public void setGuildInternalAnnouce(string _guildInternalAnnouce)
		{
			guildInternalAnnouce = _guildInternalAnnouce;
		}


		/// <summary>
		/// The 4 covers guildExperience. The nested guild body and the announcement vary and are
		/// added separately; for example, a 70-byte guild body and a 10-byte announcement give 84.
		/// </summary>
		public int GetBufSize()
		{
			int len = 4;;
			
			// add sizeof GC2GS_GuildBase
			len += guildBase.GetBufSize();

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildInternalAnnouce);

			
			return len;
		}


		public int GetFullPackBufSize()
		{
			// 6 is 4 plus the two order bytes. The nested guild is added through GetBufSize,
			// without its own header bytes.
			int len = 6;
			
			// add sizeof GC2GS_GuildBase
			len += guildBase.GetBufSize();

			// add sizeof string
			len += ALProtocolCommon.GetStringBufSize(guildInternalAnnouce);

			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// This reads into the existing guildBase object, so an instance passed to setGuildBase
			// is overwritten.
			guildBase.ReadUnzipBuf(_buf);
			guildExperience = _buf.getInt();
			guildInternalAnnouce = _buf.getString();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			guildBase.PutUnzipBuf(_buf);
			_buf.putInt(guildExperience);
			_buf.putString(guildInternalAnnouce);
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
