/*
 * Encodes an int version followed by a short-counted list of ints, and decodes it back in the same
 * order. GetBufSize and GetFullPackBufSize grow by 4 bytes per list item, so makePackage and
 * makeFullPackage can allocate before PutUnzipBuf writes. The full form adds the two order bytes.
 */
namespace GC2GS.p003_BldgOp.Extra{
public class GC2GS_Ordnance_Feature : ALBasicProtocolPack._IALProtocolStructure
{
	private int ver;
	private System.Collections.Generic.List<int> apparatuses;

	public GC2GS_Ordnance_Feature()
	{
		ver = 0;
		apparatuses = new System.Collections.Generic.List<int>();
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public int getVer()
	{
		return ver;
	}

	public void setVer(int _ver)
	{
		ver = _ver;
	}

	public System.Collections.Generic.List<int> getApparatuses()
	{
		return apparatuses;
	}

	public void addApparatuses(int _apparatuses)
	{
		apparatuses.Add(_apparatuses);
	}

	public int GetBufSize()
	{
		int size = 4;
		// Example: ver (4) + count (2) + 3 items × 4 = 18 bytes of body.
		size += 2 + apparatuses.Count * 4;
		return size;
	}

	public int GetFullPackBufSize()
	{
		int size = 6;
		size += 2 + apparatuses.Count * 4;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		ver = _buf.getInt();
		// The count read here decides how many ints follow. It must match what PutUnzipBuf wrote,
		// or any fields after this structure in a shared buffer would be misread.
		short _apparatusesListLength = _buf.getShort();
		for (int _apparatusesIndex = 0; _apparatusesIndex < _apparatusesListLength; _apparatusesIndex++)
		{
			int _apparatusesItem = 0;
			_apparatusesItem = _buf.getInt();
			apparatuses.Add(_apparatusesItem);
		}
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(ver);
		// The count is written before the items so the reader learns it before the loop starts.
		_buf.putShort((short)apparatuses.Count);
		for (int _apparatusesIndex = 0; _apparatusesIndex < apparatuses.Count; _apparatusesIndex++)
		{
			_buf.putInt(apparatuses[_apparatusesIndex]);
		}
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
