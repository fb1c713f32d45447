/*
 * Holds a server id and an x, y pair as three ints, a fixed twelve-byte body written and read in
 * the order serverId, x, y. makePackage returns only that body, while makeFullPackage puts the two
 * order bytes in front. A reader must therefore know which form it was given before calling
 * readPackage.
 */
namespace GC2GS{
public class GC2GS_PositionInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private int serverId;
	private int x;
	private int y;

	public GC2GS_PositionInfo()
	{
		serverId = 0;
		x = 0;
		y = 0;
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public int getServerId()
	{
		return serverId;
	}

	public void setServerId(int _serverId)
	{
		serverId = _serverId;
	}

	public int getX()
	{
		return x;
	}

	public void setX(int _x)
	{
		x = _x;
	}

	public int getY()
	{
		return y;
	}

	public void setY(int _y)
	{
		y = _y;
	}

	public int GetBufSize()
	{
		// Three ints at 4 bytes each. Nothing is variable-length, so the size never depends on the
		// field values.
		int size = 12;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 14;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		serverId = _buf.getInt();
		x = _buf.getInt();
		y = _buf.getInt();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(serverId);
		_buf.putInt(x);
		_buf.putInt(y);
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
		// A null target is skipped silently instead of throwing.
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
