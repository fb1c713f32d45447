/*
 * Serializes a ranking entry with six numeric fields and three strings into ALProtocolBuf in a
 * fixed field order. The strings are interleaved among the numbers: name follows icon, and the two
 * guild strings come last. GetBufSize adds the fixed numeric width to the encoded length of each
 * string, so the package methods can size the buffer before writing. Reading and writing share no
 * tags, so adding, removing or reordering any field means changing ReadUnzipBuf, PutUnzipBuf and
 * both size methods together.
 */
namespace GC2GS{
public class GC2GS_PlayerRankInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private long uid;
	private int icon;
	private string name;
	private int level;
	private int rank;
	private long value;
	private long guildId;
	private string guildCode;
	private string guildName;

	public GC2GS_PlayerRankInfo()
	{
		uid = 0;
		icon = 0;
		// Strings start as empty rather than null, so the size methods and putString get a value
		// even if no setter is called.
		name = string.Empty;
		level = 0;
		rank = 0;
		value = 0;
		guildId = 0;
		guildCode = string.Empty;
		guildName = string.Empty;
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

	public string getName()
	{
		return name;
	}

	public void setName(string _name)
	{
		name = _name;
	}

	public int getLevel()
	{
		return level;
	}

	public void setLevel(int _level)
	{
		level = _level;
	}

	public int getRank()
	{
		return rank;
	}

	public void setRank(int _rank)
	{
		rank = _rank;
	}

	public long getValue()
	{
		return value;
	}

	public void setValue(long _value)
	{
		value = _value;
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

	public int GetBufSize()
	{
		// The fixed part is uid, value and guildId at 8 bytes each plus icon, level and rank at 4
		// each: 3 × 8 + 3 × 4 = 36. String lengths are added below.
		int size = 36;
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
		return size;
	}

	public int GetFullPackBufSize()
	{
		// The same sum plus 2 for the main and sub order bytes, so it matches the array
		// makeFullPackage builds.
		int size = 38;
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildName);
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		uid = _buf.getLong();
		icon = _buf.getInt();
		// name sits between icon and level on the wire, so the reader must take it at this point
		// to keep the following ints aligned.
		name = _buf.getString();
		level = _buf.getInt();
		rank = _buf.getInt();
		value = _buf.getLong();
		guildId = _buf.getLong();
		guildCode = _buf.getString();
		guildName = _buf.getString();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putLong(uid);
		_buf.putInt(icon);
		_buf.putString(name);
		_buf.putInt(level);
		_buf.putInt(rank);
		_buf.putLong(value);
		_buf.putLong(guildId);
		_buf.putString(guildCode);
		_buf.putString(guildName);
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		size += 2; // protocol
		ALBasicProtocolPack.ALProtocolBuf buf = ALBasicProtocolPack.ALProtocolBuf.allocate(size);
		buf.put(getMainOrder());
		buf.put(getSubOrder());
		PutUnzipBuf(buf);
		return buf.getBuf();
	}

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
