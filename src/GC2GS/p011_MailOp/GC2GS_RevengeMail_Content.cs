/*
 * Serializes a mail payload of five numeric fields followed by two strings, writing kingId, posX,
 * posY, uid and icon before name and guildCode. Because both strings come last, every numeric
 * field sits at a fixed offset and only the total length varies with the string contents.
 * GetBufSize sums the fixed 24 bytes with each string's encoded size so the package methods can
 * allocate before writing. ReadUnzipBuf reads the fields back in the same order.
 */
namespace GC2GS.p011_MailOp{
public class GC2GS_RevengeMail_Content : ALBasicProtocolPack._IALProtocolStructure
{
	private int kingId;
	private int posX;
	private int posY;
	private long uid;
	private int icon;
	private string name;
	private string guildCode;

	public GC2GS_RevengeMail_Content()
	{
		kingId = 0;
		posX = 0;
		posY = 0;
		uid = 0;
		icon = 0;
		name = string.Empty;
		guildCode = string.Empty;
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public int getKingId()
	{
		return kingId;
	}

	public void setKingId(int _kingId)
	{
		kingId = _kingId;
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

	public string getGuildCode()
	{
		return guildCode;
	}

	public void setGuildCode(string _guildCode)
	{
		guildCode = _guildCode;
	}

	public int GetBufSize()
	{
		// Four ints at 4 bytes each (kingId, posX, posY, icon) plus the 8-byte uid: 16 + 8 = 24
		// bytes before the strings.
		int size = 24;
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 26;
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(name);
		size += ALBasicProtocolPack.ALProtocolCommon.GetStringBufSize(guildCode);
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		kingId = _buf.getInt();
		posX = _buf.getInt();
		posY = _buf.getInt();
		// uid is a long, so reading it as an int here would leave the following fields four bytes
		// off.
		uid = _buf.getLong();
		icon = _buf.getInt();
		name = _buf.getString();
		guildCode = _buf.getString();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(kingId);
		_buf.putInt(posX);
		_buf.putInt(posY);
		_buf.putLong(uid);
		_buf.putInt(icon);
		_buf.putString(name);
		_buf.putString(guildCode);
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		// Reserves room for the two order bytes put ahead of the body below.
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
