/*
 * Pairs a guild's base record with an apply sort key and a status, and encodes them as the nested
 * guild body followed by two ints. Sizing, reading and writing all call the GC2GS_GuildBase
 * instance first, so the nested part always comes first in the layout.
 */
using ALBasicProtocolPack;

namespace GC2GS
{
	// 公会申请列表(GSAddGuildApplyList)
	public class GC2GS_GuildApplyStateList : _IALProtocolStructure 
	{
		private GC2GS_GuildBase guildBase;	// 工会基础信息
		private int sortId;	// 申请排序标识(依次增大)
		private int state;	// 申请状态(1:已申请, 2:审核中, 3:已拒绝, 4:已同意)

		public GC2GS_GuildApplyStateList()
		{
			guildBase = new GC2GS_GuildBase();
			sortId = 0;
			state = 0;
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
		/// guildBase must stay non-null, because sizing, reading and writing call it directly.
		/// </summary>
		public void setGuildBase(GC2GS_GuildBase _guildBase)
		{
			guildBase = _guildBase;
		}

		public int getSortId()
		{
			return sortId;
		}

		public void setSortId(int _sortId)
		{
			sortId = _sortId;
		}

		public int getState()
		{
			return state;
		}

		public void setState(int _state)
		{
			state = _state;
		}


		/// <summary>
		/// The 8 covers sortId and state. The guild part varies with its strings, so it is asked
		/// for its own size; for example, a 70-byte guild body gives 78.
		/// </summary>
		public int GetBufSize()
		{
			int len = 8;;
			
			// add sizeof GC2GS_GuildBase
			len += guildBase.GetBufSize();

			
			return len;
		}


		public int GetFullPackBufSize()
		{
			int len = 10;
			
			// add sizeof GC2GS_GuildBase
			len += guildBase.GetBufSize();

			
			return len;
		}


		public void ReadUnzipBuf(ALProtocolBuf _buf)
		{
			// This fills the existing guildBase object in place, so an instance passed earlier to
			// setGuildBase is overwritten.
			guildBase.ReadUnzipBuf(_buf);
			sortId = _buf.getInt();
			state = _buf.getInt();
		}

		public void PutUnzipBuf(ALProtocolBuf _buf)
		{
			guildBase.PutUnzipBuf(_buf);
			_buf.putInt(sortId);
			_buf.putInt(state);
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
