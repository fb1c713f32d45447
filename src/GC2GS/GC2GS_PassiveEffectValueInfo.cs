/*
 * Carries one int type code and one float value as a fixed eight-byte body, and serves as the
 * element type of the list in GC2GS_PassiveEffectInfo. PutUnzipBuf writes the int and then the
 * float, and ReadUnzipBuf reads them back in the same order. The package methods either return
 * just that body or prefix it with the two order bytes.
 */
namespace GC2GS{
public class GC2GS_PassiveEffectValueInfo : ALBasicProtocolPack._IALProtocolStructure
{
	private int buffValueType;
	private float value;

	public GC2GS_PassiveEffectValueInfo()
	{
		buffValueType = 0;
		value = 0;
	}

	public byte getMainOrder()
	{
		return 0;
	}

	public byte getSubOrder()
	{
		return 0;
	}

	public int getBuffValueType()
	{
		return buffValueType;
	}

	public void setBuffValueType(int _buffValueType)
	{
		buffValueType = _buffValueType;
	}

	public float getValue()
	{
		return value;
	}

	public void setValue(float _value)
	{
		value = _value;
	}

	public int GetBufSize()
	{
		// The size is fixed: 4 bytes for the int plus 4 for the float, with no variable-length
		// part.
		int size = 8;
		return size;
	}

	public int GetFullPackBufSize()
	{
		// Body size plus the two order bytes that makeFullPackage writes.
		int size = 10;
		return size;
	}

	public void ReadUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		buffValueType = _buf.getInt();
		value = _buf.getFloat();
	}

	public void PutUnzipBuf(ALBasicProtocolPack.ALProtocolBuf _buf)
	{
		_buf.putInt(buffValueType);
		_buf.putFloat(value);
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
