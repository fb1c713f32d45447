/*
 * Holds one member record of thirteen fixed fields and one string, and serializes it through
 * ALProtocolBuf. PutUnzipBuf writes the fields in a fixed order and ReadUnzipBuf reads them back
 * in that same order, so the two lists must change together. GetBufSize sizes the body for
 * makePackage. makeFullPackage puts two order bytes, both zero, before the same body.
 */
using ALBasicProtocolPack;
namespace GC2GS
{
	/// <summary>
	/// 协议code:	 23507
	/// 协议名称:   联盟成员基本信息
	/// 功能描述:
	/// 处理结果: 
	/// 	 1）无
	/// 备注:
	/// </summary>
	public class GC2GS_MemberBasicInfo:_IALProtocolStructure
	{
		public GC2GS_MemberBasicInfo()
		{
			uid = (long)0;
			name = string.Empty;
			level = (int)0;
			force = (long)0;
			x = (int)0;
			y = (int)0;
			serverId = (int)0;
			lastOnlineTime = (int)0;
			icon = (int)0;
			militaryRank = (int)0;
			mainCityLevel = (int)0;
			feats = (long)0;
			fightPower = (long)0;
		}
		public byte getMainOrder()
		{
			return 0;
		}
		public byte getSubOrder()
		{
			return 0;
		}
		private long uid;
		public long getUid()
		{
			return this.uid;
		}
		public void setUid(long _uid)
		{
			this.uid = _uid;
		}
		private string name;
		public string getName()
		{
			return this.name;
		}
		public void setName(string _name)
		{
			this.name = _name;
		}
		private int level;
		public int getLevel()
		{
			return this.level;
		}
		public void setLevel(int _level)
		{
			this.level = _level;
		}
		private long force;
		public long getForce()
		{
			return this.force;
		}
		public void setForce(long _force)
		{
			this.force = _force;
		}
		private int x;
		public int getX()
		{
			return this.x;
		}
		public void setX(int _x)
		{
			this.x = _x;
		}
		private int y;
		public int getY()
		{
			return this.y;
		}
		public void setY(int _y)
		{
			this.y = _y;
		}
		private int serverId;
		public int getServerId()
		{
			return this.serverId;
		}
		public void setServerId(int _serverId)
		{
			this.serverId = _serverId;
		}
		private int lastOnlineTime;
		public int getLastOnlineTime()
		{
			return this.lastOnlineTime;
		}
		public void setLastOnlineTime(int _lastOnlineTime)
		{
			this.lastOnlineTime = _lastOnlineTime;
		}
		private int icon;
		public int getIcon()
		{
			return this.icon;
		}
		public void setIcon(int _icon)
		{
			this.icon = _icon;
		}
		private int militaryRank;
		public int getMilitaryRank()
		{
			return this.militaryRank;
		}
		public void setMilitaryRank(int _militaryRank)
		{
			this.militaryRank = _militaryRank;
		}
		private int mainCityLevel;
		public int getMainCityLevel()
		{
			return this.mainCityLevel;
		}
		public void setMainCityLevel(int _mainCityLevel)
		{
			this.mainCityLevel = _mainCityLevel;
		}
		private long feats;
		public long getFeats()
		{
			return this.feats;
		}
		public void setFeats(long _feats)
		{
			this.feats = _feats;
		}
		private long fightPower;
		public long getFightPower()
		{
			return this.fightPower;
		}
		public void setFightPower(long _fightPower)
		{
			this.fightPower = _fightPower;
		}
		public int GetBufSize()
		{
			int iBufSize = 0;
			// 64 fixed bytes: four longs (uid, force, feats, fightPower) at 8 each is 32, plus
			// eight ints at 4 each is 32; only name varies in size.
			iBufSize += 64;
			iBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.name);
			return iBufSize;
		}
		public int GetFullPackBufSize()
		{
			// 66 is the 64 fixed body bytes plus the 2 order bytes; name is added on top the same
			// way as in GetBufSize.
			int iFullBufSize = 66;
			iFullBufSize += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(this.name);
			return iFullBufSize;
		}
		public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			this.uid = _buf.getLong();
			// name is read second, right after uid. Its variable length shifts every later field,
			// so a reader using a different order would misread all of them.
			this.name = _buf.getString();
			this.level = _buf.getInt();
			this.force = _buf.getLong();
			this.x = _buf.getInt();
			this.y = _buf.getInt();
			this.serverId = _buf.getInt();
			this.lastOnlineTime = _buf.getInt();
			this.icon = _buf.getInt();
			this.militaryRank = _buf.getInt();
			this.mainCityLevel = _buf.getInt();
			this.feats = _buf.getLong();
			this.fightPower = _buf.getLong();
		}
		public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			// Every change here, such as a new, removed or reordered field, has to be mirrored in
			// ReadUnzipBuf, the constructor defaults and the 64/66 constants.
			_buf.putLong(this.uid);
			_buf.putString(this.name);
			_buf.putInt(this.level);
			_buf.putLong(this.force);
			_buf.putInt(this.x);
			_buf.putInt(this.y);
			_buf.putInt(this.serverId);
			_buf.putInt(this.lastOnlineTime);
			_buf.putInt(this.icon);
			_buf.putInt(this.militaryRank);
			_buf.putInt(this.mainCityLevel);
			_buf.putLong(this.feats);
			_buf.putLong(this.fightPower);
		}
		public byte[] makeFullPackage()
		{
			// The extra 2 bytes hold the main and sub order bytes written before the body, which
			// makes this total equal GetFullPackBufSize.
			int iBufLen = GetBufSize() + 2;
			ALBasicProtocolPack.ALProtocolBuf buf_write_obj = ALBasicProtocolPack.ALProtocolBuf.allocate(iBufLen);
			buf_write_obj.put(getMainOrder());
			buf_write_obj.put(getSubOrder());
			PutUnzipBuf(buf_write_obj);
			return buf_write_obj.getBuf();
		}
		public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
		{
			// A null target buffer writes nothing and returns silently. Otherwise the caller must
			// provide room for GetFullPackBufSize bytes.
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
			// Decodes only the body layout, with no order bytes, so it pairs with makePackage
			// output.
			ReadUnzipBuf(buf_read_obj);
		}
		public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
		{
			ReadUnzipBuf(_buf);
		}
	}
}
