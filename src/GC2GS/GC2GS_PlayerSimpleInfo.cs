/*
 * Serializes a player summary of fourteen fields, eleven numeric and three strings, to and from
 * ALProtocolBuf. PutUnzipBuf and ReadUnzipBuf walk the fields in one shared order, so the reader
 * only recovers values if it mirrors the writer step for step. GetBufSize combines the fixed
 * numeric width with each string's encoded length. makeFullPackage and makePackage use it to
 * allocate the buffer before writing, and makeFullPackage reserves two more bytes for the order
 * header.
 */
namespace GC2GS{
public class GC2GS_PlayerSimpleInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private long playerUid;
	private string playerName;
	private int icon;
	private int server;
	private int level;
	private int vipLevel;
	private int fightPower;
	private int posX;
	private int posY;
	private long guildId;
	private string guildCode;
	private string guildName;
	private int time;
	private int militaryRank;

	public GC2GS_PlayerSimpleInfo()
	{
		playerUid = 0;
		// Strings default to empty, so a newly built instance can be sized and written without any
		// setter being called.
		playerName = string.Empty;
		icon = 0;
		server = 0;
		level = 0;
		vipLevel = 0;
		fightPower = 0;
		posX = 0;
		posY = 0;
		guildId = 0;
		guildCode = string.Empty;
		guildName = string.Empty;
		time = 0;
		militaryRank = 0;
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public long getPlayerUid()
	{
		return playerUid;
	}

	public void setPlayerUid(long _playerUid)
	{
		playerUid = _playerUid;
	}

	public string getPlayerName()
	{
		return playerName;
	}

	public void setPlayerName(string _playerName)
	{
		playerName = _playerName;
	}

	public int getIcon()
	{
		return icon;
	}

	public void setIcon(int _icon)
	{
		icon = _icon;
	}

	public int getServer()
	{
		return server;
	}

	public void setServer(int _server)
	{
		server = _server;
	}

	public int getLevel()
	{
		return level;
	}

	public void setLevel(int _level)
	{
		level = _level;
	}

	public int getVipLevel()
	{
		return vipLevel;
	}

	public void setVipLevel(int _vipLevel)
	{
		vipLevel = _vipLevel;
	}

	public int getFightPower()
	{
		return fightPower;
	}

	public void setFightPower(int _fightPower)
	{
		fightPower = _fightPower;
	}

	public int getPosX()
	{
		return posX;
	}

	public void setPosX(int _posX)
	{
		posX = _posX;
	}

	public int getPosY()
	{
		return posY;
	}

	public void setPosY(int _posY)
	{
		posY = _posY;
	}

	public long getGuildId()
	{
		return guildId;
	}

	public void setGuildId(long _guildId)
	{
		guildId = _guildId;
	}

	public string getGuildCode()
	{
		return guildCode;
	}

	public void setGuildCode(string _guildCode)
	{
		guildCode = _guildCode;
	}

	public string getGuildName()
	{
		return guildName;
	}

	public void setGuildName(string _guildName)
	{
		guildName = _guildName;
	}

	public int getTime()
	{
		return time;
	}

	public void setTime(int _time)
	{
		time = _time;
	}

	public int getMilitaryRank()
	{
		return militaryRank;
	}

	public void setMilitaryRank(int _militaryRank)
	{
		militaryRank = _militaryRank;
	}

	public int GetBufSize()
	{
		// The fixed part is playerUid and guildId at 8 bytes each plus nine ints (icon, server,
		// level, vipLevel, fightPower, posX, posY, time, militaryRank) at 4 each: 16 + 36 = 52.
		int size = 52;
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(playerName);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
		return size;
	}

	public int GetFullPackBufSize()
	{
		// Adds the two order bytes that makeFullPackage writes before the body to the same total
		// as GetBufSize.
		int size = 54;
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(playerName);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		playerUid = _buf.getLong();
		// playerName is read second, right after the uid, mirroring PutUnzipBuf; reading it later
		// would shift every following int.
		playerName = _buf.getString();
		icon = _buf.getInt();
		server = _buf.getInt();
		level = _buf.getInt();
		vipLevel = _buf.getInt();
		fightPower = _buf.getInt();
		posX = _buf.getInt();
		posY = _buf.getInt();
		guildId = _buf.getLong();
		// The two guild strings come after guildId and before time and militaryRank. Those last
		// two ints therefore sit after variable-length data, and their offsets depend on the
		// string lengths.
		guildCode = _buf.getString();
		guildName = _buf.getString();
		time = _buf.getInt();
		militaryRank = _buf.getInt();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putLong(playerUid);
		_buf.putString(playerName);
		_buf.putInt(icon);
		_buf.putInt(server);
		_buf.putInt(level);
		_buf.putInt(vipLevel);
		_buf.putInt(fightPower);
		_buf.putInt(posX);
		_buf.putInt(posY);
		_buf.putLong(guildId);
		_buf.putString(guildCode);
		_buf.putString(guildName);
		_buf.putInt(time);
		_buf.putInt(militaryRank);
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		size += 2; // protocol
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		// The order header comes first in the allocated array. Both getters return 0 here, so the
		// header is two zero bytes.
		buf.put(getMainOrder());
		buf.put(getSubOrder());
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	/// <summary>
	/// Writes into a caller-owned buffer, and nothing here checks its remaining space;
	/// GetFullPackBufSize gives the number of bytes this call adds. A null buffer is ignored and
	/// nothing is written.
	/// </summary>
	public void makeFullPackage(ALBasicProtocolPack.ALProtocolBuf _recBuf)
	{
		if (_recBuf == null) {
			return;
		}
		_recBuf.put(getMainOrder());
		_recBuf.put(getSubOrder());
		PutUnzipBuf(_recBuf);
	}

	public byte[] makePackage()
	{
		int size = 0;
		size += GetBufSize();
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

	public void readPackage(byte[] _buf)
	{
		ALBasicProtocolPack.ALProtocolBuf buf = new ALBasicProtocolPack.ALProtocolBuf(_buf);
		ReadUnzipBuf(buf);
	}

	public void readPackage(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ReadUnzipBuf(_buf);
	}
}
}
