/*
 * Packs a long uid and two ints into a fixed sixteen-byte body and reads them back in the same
 * order. The package helpers allocate from GetBufSize and can prefix the two order bytes.
 * readPackage wraps a byte array in ALProtocolBuf before decoding it with ReadUnzipBuf.
 */
namespace GC2GS{
public class GC2GS_PlayerTitleInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private long uid;
	private int serverId;
	private int titleId;

	public GC2GS_PlayerTitleInfo()
	{
		uid = 0;
		serverId = 0;
		titleId = 0;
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

	public int getServerId()
	{
		return serverId;
	}

	public void setServerId(int _serverId)
	{
		serverId = _serverId;
	}

	public int getTitleId()
	{
		return titleId;
	}

	public void setTitleId(int _titleId)
	{
		titleId = _titleId;
	}

	public int GetBufSize()
	{
		// 8 bytes for uid plus 4 each for serverId and titleId: 8 + 4 + 4 = 16.
		int size = 16;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 18;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		uid = _buf.getLong();
		serverId = _buf.getInt();
		titleId = _buf.getInt();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putLong(uid);
		_buf.putInt(serverId);
		_buf.putInt(titleId);
	}

	public byte[] makeFullPackage()
	{
		int size = 0;
		size += GetBufSize();
		// The two extra bytes hold the main and sub order written just below, giving an 18-byte
		// array that matches GetFullPackBufSize.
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
